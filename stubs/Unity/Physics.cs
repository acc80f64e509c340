// Stand-in for UnityEngine.Physics (Unity engine replacement): rays against the colliders' shapes (boxes, spheres, mesh bounds).
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Physics
	{
		public const int DefaultRaycastLayers = -5;

		static List<RaycastHit> Cast(Ray ray, float distance, int layerMask)
		{
			List<RaycastHit> hits = new List<RaycastHit>();
			foreach (Object o in Engine.FindObjects(typeof(Collider)))
			{
				Collider c = (Collider)o;
				RaycastHit h;
				if (c.enabled && ((1 << c.gameObject.layer) & layerMask) != 0 && c.Raycast(ray, out h, distance)) hits.Add(h);
			}
			hits.Sort((a, b) => a.distance.CompareTo(b.distance));
			return hits;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			List<RaycastHit> hits = Cast(ray, distance, layerMask);
			hitInfo = hits.Count > 0 ? hits[0] : new RaycastHit();
			return hits.Count > 0;
		}
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { return Raycast(ray, out hitInfo, distance, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, float distance, int layerMask) { return Cast(ray, distance, layerMask).Count > 0; }
		public static bool Raycast(Ray ray, float distance) { return Raycast(ray, distance, DefaultRaycastLayers); }
		/// <summary>
		/// Hits come back sorted nearest first here, while Unity's RaycastAll returns them in no
		/// set order.
		/// </summary>
		public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask) { return Cast(ray, distance, layerMask).ToArray(); }
		public static RaycastHit[] RaycastAll(Ray ray, float distance) { return RaycastAll(ray, distance, DefaultRaycastLayers); }
	}

	public struct LayerMask
	{
		static readonly string[] s_names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
		public int value { get; set; }
		public static implicit operator int(LayerMask m) { return m.value; }
		public static implicit operator LayerMask(int v) { LayerMask m = new LayerMask(); m.value = v; return m; }
		public static int NameToLayer(string layerName) { return System.Array.IndexOf(s_names, layerName); }
	}
}
