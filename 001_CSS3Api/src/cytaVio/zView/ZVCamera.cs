using UnityEngine;

namespace cytaVio.zView
{
	/// <summary>
	/// The camera that renders the zView overlay. SetOverlay picks the overlay size:
	/// 0 is off, 1 to 4 render into a texture of 256, 512, 1024 or 2048 pixels wide (4:3).
	/// </summary>
	public class ZVCamera : MonoBehaviour
	{
		private int overlaySize;

		public void SetOverlay(int size)
		{
			overlaySize = size;
			if (size <= 0)
			{
				camera.targetTexture = null;
				return;
			}
			int width = 128 << size;
			camera.targetTexture = new RenderTexture(width, width * 3 / 4, 24);
		}
	}
}
