// Stand-in for Realistic Car Controller's RCCCarCamera and Unity's standard assets SmoothFollow and
// MouseOrbit: each keeps its camera behind or around its target.
using UnityEngine;

public class RCCCarCamera : MonoBehaviour
{
	public Transform playerCar;
	public float distance = 6;
	public float height = 2;
}

public class SmoothFollow : MonoBehaviour
{
	public Transform target;
	public float distance = 10;
	public float height = 5;

	void Update()
	{
		if (target == null)
			return;
		transform.position = target.position - target.rotation * new Vector3(0, 0, distance) + new Vector3(0, height, 0);
		transform.LookAt(target);
	}
}

public class MouseOrbit : MonoBehaviour
{
	public Transform target;
	public float distance = 10;

	void Update()
	{
		if (target == null)
			return;
		transform.position = target.position - transform.rotation * new Vector3(0, 0, distance);
	}
}
