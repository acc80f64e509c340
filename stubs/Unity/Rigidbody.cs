// Stand-ins for UnityEngine.Rigidbody, Joint, SpringJoint (Unity engine replacement): settings and velocity kept; no simulation runs.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool isKinematic { get; set; }
		public float mass { get; set; } = 1f;
		/// <summary>
		/// Velocity changes only through AddForce or direct assignment here, while Unity's physics
		/// also applies gravity and moves the body.
		/// </summary>
		public Vector3 velocity { get; set; }
		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
		public void AddForce(Vector3 force, ForceMode mode)
		{
			if (isKinematic) return;
			float dt = Time.fixedDeltaTime;
			velocity += mode == ForceMode.Force ? force / mass * dt : mode == ForceMode.Acceleration ? force * dt : mode == ForceMode.Impulse ? force / mass : force;
		}
	}

	public class Joint : Component
	{
		public Rigidbody connectedBody { get; set; }
	}

	public class SpringJoint : Joint
	{
		public float spring { get; set; } = 2f;
	}
}
