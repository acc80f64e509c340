// Stand-ins for UnityEngine.Rigidbody, Joint, SpringJoint (Unity engine replacement): settings and velocity kept; no simulation runs.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool isKinematic { get; set; }
		public float mass { get; set; } = 1f;
		public float drag { get; set; }
		public Vector3 velocity { get; set; }
		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
		public void AddForce(Vector3 force, ForceMode mode)
		{
			if (isKinematic) return;
			float dt = Time.fixedDeltaTime;
			velocity += mode == ForceMode.Force ? force / mass * dt : mode == ForceMode.Acceleration ? force * dt : mode == ForceMode.Impulse ? force / mass : force;
		}
		public void Sleep() { velocity = Vector3.zero; }
	}

	public class Joint : Component
	{
		public Rigidbody connectedBody { get; set; }
		public Vector3 anchor { get; set; }
		public Vector3 axis { get; set; } = Vector3.right;
	}

	public class SpringJoint : Joint
	{
		public float spring { get; set; } = 2f;
		public float minDistance { get; set; }
		public float maxDistance { get; set; }
	}
}
