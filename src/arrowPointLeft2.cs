/*
 * Start runs once and starts an endless iTween ping-pong of this object's local position. The
 * target comes from GameManager.Instance.i_CurrentLevel, and each leg takes one second with a
 * quartic ease-in. Levels 2, 4, 5 and 7 tween x to 96.38, 148, 24.9 and 141. Levels 6 and 8 tween
 * z to -1.25 and -143. Every other level, such as 1 or 3, reaches the last branch and tweens x to
 * 23.1. Update is empty, so the tween alone moves the object.
 */
using UnityEngine;

public class arrowPointLeft2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		if (GameManager.Instance.i_CurrentLevel == 2) {

			iTween.MoveTo (gameObject, iTween.Hash ("x", 96.38f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
		} else if (GameManager.Instance.i_CurrentLevel == 4) {
			
			iTween.MoveTo (gameObject, iTween.Hash ("x", 148f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
		}
		else if (GameManager.Instance.i_CurrentLevel == 6) {
		
			// Only z is given here, so x and y keep their current local values while z swings.
			iTween.MoveTo (gameObject, iTween.Hash ("z", -1.25f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
			
		}
		else if (GameManager.Instance.i_CurrentLevel == 5) {
		
			iTween.MoveTo (gameObject, iTween.Hash ("x", 24.9f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
			
		}
		else if (GameManager.Instance.i_CurrentLevel == 7) {
		
			iTween.MoveTo (gameObject, iTween.Hash ("x", 141f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
			
		}  else if (GameManager.Instance.i_CurrentLevel == 8) {
		
			iTween.MoveTo (gameObject, iTween.Hash ("z", -143f, "time", 1.0f, "islocal", true,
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
