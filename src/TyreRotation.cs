/*
 * Spins the object about its X axis at 180 degrees per second.
 */
using UnityEngine;
public class TyreRotation : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
		gameObject.transform.Rotate(new Vector3(180, 0, 0) * Time.deltaTime);
	}
}
