// Stand-in for the Unity engine: bodies and colliders. Nothing is simulated: contacts are delivered by SendMessage.
namespace UnityEngine
{
	public enum ForceMode
	{
		Force,
		Impulse
	}

	public class Rigidbody : Component
	{
		public float mass = 1.0f;
		public Vector3 velocity;
		public Vector3 angularVelocity;

		public void AddForce(Vector3 force, ForceMode mode)
		{
			velocity = velocity + force / mass * (mode == ForceMode.Impulse ? 1.0f : Time.deltaTime);
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
	}

	public class WheelCollider : Collider
	{
	}

	public class Collision
	{
	}

	public class PhysicMaterial : Object
	{
	}
}
