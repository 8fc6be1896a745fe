/*
 * Spins the object about its Y axis at 180 degrees per second.
 */
using UnityEngine;
public class StopRotation : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
		gameObject.transform.Rotate(new Vector3(0, 180, 0) * Time.deltaTime);
	}
}
