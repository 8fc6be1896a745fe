/*
 * Each frame, points the follow and orbit camera scripts at target, spaced by dist, and lets the C
 * key switch between them.
 */
using UnityEngine;
public class CamManager : MonoBehaviour {
	
	private SmoothFollow cameraScript;
	private MouseOrbit orbitScript;
	public int cameraChangeCount;
	public GameObject target;
	public  float dist = 10;

	void Start () {
		cameraScript = GetComponent<SmoothFollow>();
		orbitScript = GetComponent<MouseOrbit>();
	}
	
	void Update () {
		cameraScript.target = target.transform;
		cameraScript.distance = dist;
		// With dist 10, the height is about 3.33.
		cameraScript.height = dist/3;
		orbitScript.target = target.transform;
		orbitScript.distance = dist;

		if(Input.GetKeyDown(KeyCode.C)) {
			// Pressing C steps through the modes 0, 1, 2 and back to 0. Mode 2 turns both scripts
			// off, so the camera stays where it is.
			cameraChangeCount++;
			if(cameraChangeCount==3) {
				cameraChangeCount = 0;
			}
		}
		switch(cameraChangeCount) {
		case 0:
			orbitScript.enabled = false;
			cameraScript.enabled = true;
			break;
		case 1:
			orbitScript.enabled = true;
			cameraScript.enabled = false;
			break;
		case 2:
			orbitScript.enabled = false;
			cameraScript.enabled = false;
			break;
		}
	}
}
