// Stand-in for the Unity engine: bodies and colliders. Nothing is simulated: contacts are delivered by SendMessage.
namespace UnityEngine
{
	public enum ForceMode
	{
		Force,
		Acceleration,
		Impulse,
		VelocityChange
	}

	public class Rigidbody : Component
	{
		public float mass = 1.0f;
		public Vector3 velocity;
		public Vector3 angularVelocity;

		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
		{
			switch (mode)
			{
			case ForceMode.Force: velocity = velocity + force / mass * Time.deltaTime; break;
			case ForceMode.Acceleration: velocity = velocity + force * Time.deltaTime; break;
			case ForceMode.Impulse: velocity = velocity + force / mass; break;
			case ForceMode.VelocityChange: velocity = velocity + force; break;
			}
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
		public Collider collider;
	}

	public class PhysicMaterial : Object
	{
	}
}
