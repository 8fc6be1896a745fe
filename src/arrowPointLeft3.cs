/*
 * Start reads the current level from GameManager once and launches a looping ping-pong of this
 * object's local position toward a target for that level. Each leg takes one second with a quartic
 * ease-in. Levels 2, 5, 6 and 8 tween z to 415, -1.25, -1.25 and -116.4, and levels 4 and 7 tween
 * x to 148 and -19.2. Any level without a branch tweens x to 23.1. The choice is made only in
 * Start, and Update is empty, so a later level change does not retarget the tween.
 */
using UnityEngine;

public class arrowPointLeft3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		if (GameManager.Instance.i_CurrentLevel == 2) {
			
			iTween.MoveTo (gameObject, iTween.Hash ("z", 415f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
		} else if (GameManager.Instance.i_CurrentLevel == 4) {
			
			iTween.MoveTo (gameObject, iTween.Hash ("x", 148f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
		}
		else if (GameManager.Instance.i_CurrentLevel == 5) {
			
			iTween.MoveTo (gameObject, iTween.Hash ("z", -1.25f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
			
		}
		else if (GameManager.Instance.i_CurrentLevel == 6) {
			
			iTween.MoveTo (gameObject, iTween.Hash ("z", -1.25f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
			
		}
		else if (GameManager.Instance.i_CurrentLevel == 7) {
			
			iTween.MoveTo (gameObject, iTween.Hash ("x", -19.2f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
			
		}  else if (GameManager.Instance.i_CurrentLevel == 8) {
			
			iTween.MoveTo (gameObject, iTween.Hash ("z",-116.4f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
			
		}else {
			
			iTween.MoveTo (gameObject, iTween.Hash ("x", 23.1f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
