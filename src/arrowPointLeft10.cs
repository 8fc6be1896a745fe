using UnityEngine;

public class arrowPointLeft10 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Bounces local x to 186.5 and back forever, one second per leg.
		iTween.MoveTo (gameObject, iTween.Hash ("x", 186.5f, "time", 1.0f, "islocal", true,
			"loopType", iTween.LoopType.pingPong , "easetype", iTween.EaseType.easeInQuart));

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
