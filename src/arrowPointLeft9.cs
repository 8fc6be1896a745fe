/*
 * On Start the current level selects a target, and iTween swings this object's local position to
 * it and back indefinitely, taking one second per leg with a quartic ease-in. Levels 2 and 4 share
 * the z target 53, and levels 5, 6 and 7 share the z target -1.25. Every other level, 8 included,
 * tweens x to 23.1. The target is fixed after Start.
 */
using UnityEngine;

public class arrowPointLeft9 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		if (GameManager.Instance.i_CurrentLevel == 2) {
			
			iTween.MoveTo (gameObject, iTween.Hash ("z", 53f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
		} else if (GameManager.Instance.i_CurrentLevel == 4) {
			
			iTween.MoveTo (gameObject, iTween.Hash ("z", 53f, "time", 1.0f, "islocal", true,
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
			
			iTween.MoveTo (gameObject, iTween.Hash ("z", -1.25f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
			
		} else {
			
			iTween.MoveTo (gameObject, iTween.Hash ("x", 23.1f, "time", 1.0f, "islocal", true,
				"loopType", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInQuart));
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
