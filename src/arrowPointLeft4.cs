/*
 * Start picks one local-axis target for this object from the level held by GameManager. It then
 * runs an endless iTween ping-pong to that target, with a quartic ease-in and one-second legs.
 * Levels 2, 5 and 6 tween z to 377.5, -1.25 and -1.25. Levels 4, 7 and 8 tween x to 148, 195.5 and
 * 130.5. Any other level, 1 or 3 for example, tweens x to 23.1. Each branch differs only in axis
 * and target, so a new level needs one more else-if placed before the final else.
 */
using UnityEngine;

public class arrowPointLeft4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		if (GameManager.Instance.i_CurrentLevel == 2) {
			
			iTween.MoveTo (gameObject, iTween.Hash ("z", 377.5f, "time", 1.0f, "islocal", true,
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
			
			iTween.MoveTo (gameObject, iTween.Hash ("x", 195.5f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
			
		} 
		else if (GameManager.Instance.i_CurrentLevel == 8) {
			
			iTween.MoveTo (gameObject, iTween.Hash ("x", 130.5f, "time", 1.0f, "islocal", true,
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
