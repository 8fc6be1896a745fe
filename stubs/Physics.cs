// Stand-in for UnityEngine's physics parts: a Rigidbody that gathers the forces put on it, colliders,
// and a wheel that finds the ground plane y = 0 below it.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool isKinematic;
		public Vector3 force;
		public Vector3 torque;

		public void AddForce(Vector3 force)
		{
			if (!isKinematic)
				this.force += force;
		}

		public void AddForceAtPosition(Vector3 force, Vector3 position)
		{
			AddForce(force);
			if (!isKinematic)
				torque += Vector3.Cross(position - transform.position, force);
		}
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public struct WheelHit
	{
		public Vector3 point;
	}

	public class WheelCollider : Collider
	{
		public float radius = 0.5f;
		public float suspensionDistance = 0.3f;

		/// <summary>True while the wheel's centre is within reach of the ground, the hit straight below it.</summary>
		public bool GetGroundHit(out WheelHit hit)
		{
			Vector3 centre = transform.position;
			hit = new WheelHit { point = new Vector3(centre.x, 0, centre.z) };
			return centre.y >= 0 && centre.y <= radius + suspensionDistance;
		}
	}
}
