/*
 * Turns ZSCore coordinate data into Unity world-space frames and sizes. It flips z to switch
 * handedness and composes the result with the current camera's local-to-world matrix.
 */
using UnityEngine;

namespace cytaVio.zView
{
	public static class ZViewHepler
	{
		/// <summary>
		/// Returns identity without a core or camera; otherwise the display-to-camera transform,
		/// flipped and moved into world space.
		/// </summary>
		public static Matrix4x4 FindProjectionSurfaceFrame(ZSCore zsCore)
		{
			if(zsCore == null || zsCore.CurrentCamera == null)
				return Matrix4x4.identity;
			
			var mat = ConvertHandness(zsCore.GetCoordinateSpaceTransform(
				ZSCore.CoordinateSpace.Display, ZSCore.CoordinateSpace.Camera));
			
			return zsCore.CurrentCamera.transform.localToWorldMatrix * mat;
		}
	
		public static Vector2 FindProjectionSurfaceSize(ZSCore zsCore)
		{
     		return zsCore.GetDisplaySize();
		}
	
		public static Matrix4x4 FindViewportFrame(ZSCore zsCore)
		{
			if(zsCore == null || zsCore.CurrentCamera == null)
				return Matrix4x4.identity;
			
			var mat = ConvertHandness(zsCore.GetCoordinateSpaceTransform(
				ZSCore.CoordinateSpace.Viewport, ZSCore.CoordinateSpace.Camera));
			
			return zsCore.CurrentCamera.transform.localToWorldMatrix * mat;
		}
	
		/// <summary>
		/// Scales the physical display size by the fraction of the display's pixels the screen
		/// covers; e.g. width 0.52, resolution 1920, screen 960 gives 0.26.
		/// </summary>
		public static Vector2 FindViewportSize(ZSCore zsCore)
		{
			Vector2 ds = zsCore.GetDisplaySize();
			Vector2 dr = zsCore.GetDisplayResolution();
			Vector2 sres = new Vector2(Screen.width, Screen.height);
     		
			Vector2 viewportSize = Vector3.zero;
			viewportSize[0] = ds.x / dr.x * sres.x;
			viewportSize[1] = ds.y / dr.y * sres.y;
     		
			return viewportSize;
		}

		public static Vector3 ConvertHandness(this Vector3 v3)
		{
			v3[2] = -v3[2];
			return v3;
		}

		static readonly Matrix4x4 _scaleMat = Matrix4x4.Scale(new Vector3(1.0f, 1.0f, -1.0f));
		public static Matrix4x4 ConvertHandness(this Matrix4x4 mat4)
		{
			// With S = diag(1,1,-1), S·M·S negates the z row and column, while the z-z element is
			// negated twice and stays.
			mat4 = _scaleMat * mat4 * _scaleMat;
			return mat4;
		}

		/// <summary>
		/// Position comes from column 3, rotation from columns 2 (forward) and 1 (up), and scale
		/// from the length of each of the first three columns.
		/// </summary>
		public static void FromMatrix4x4(this Transform transform, Matrix4x4 mat4)
		{
			transform.localPosition = mat4.GetColumn(3);
			transform.localRotation = Quaternion.LookRotation(
				mat4.GetColumn(2), mat4.GetColumn(1));
			transform.localScale = new Vector3(
				mat4.GetColumn(0).magnitude, 
				mat4.GetColumn(1).magnitude, 
				mat4.GetColumn(2).magnitude);
		}
	}
}
