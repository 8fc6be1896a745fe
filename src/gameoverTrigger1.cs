/*
 * A trigger entry launches a one-shot iTween move of a scene object found by name. The current
 * level from GameManager picks the object, the axis and the target. Every branch uses a sine ease
 * in and out and local coordinates. Levels 2 and 3 take 3.3 seconds, level 4 takes 4.5, and levels
 * 5, 7 and 8 take 0.75. Two public methods, one for CO and one for Co1, stop that object's walk
 * clip and play idle3.
 */
using UnityEngine;

public class gameoverTrigger1 : MonoBehaviour {

	void OnTriggerEnter (Collider col) {


		// Only colliders tagged "belnetia" start a vehicle. Each level drives its own named object
		// along one local axis.
		if (col.gameObject.tag == "belnetia") {
			Debug.Log ("belnetia");

			// Levels without a branch, such as 6 or 1, only log and move nothing.
			if (GameManager.Instance.i_CurrentLevel == 2) {

				iTween.MoveTo(GameObject.Find("Car1"), iTween.Hash("z", 176.0f, "easeType", iTween.EaseType.easeInOutSine, "time", 3.3f, "isLocal", true ));



			} else if (GameManager.Instance.i_CurrentLevel == 3) {

				Debug.Log ("2");

				iTween.MoveTo(GameObject.Find("HH-c"), iTween.Hash("z", -480.0f, "easeType", iTween.EaseType.easeInOutSine, "time", 3.3f, "isLocal", true ));

			
			}

			else if (GameManager.Instance.i_CurrentLevel == 4) {

				// The name passed to Find ends with a space, and Find matches the whole string
				// exactly.
				iTween.MoveTo(GameObject.Find("HH-c1 "), iTween.Hash("z", -470.0f, "easeType", iTween.EaseType.easeInOutSine, "time", 4.5f, "isLocal", true ));

			}
			else if (GameManager.Instance.i_CurrentLevel == 5) {

				iTween.MoveTo(GameObject.Find("Car2"), iTween.Hash("x", 49.5f, "easeType", iTween.EaseType.easeInOutSine, "time", 0.75f, "isLocal", true ));


				
			}
			else if (GameManager.Instance.i_CurrentLevel == 7) {

				iTween.MoveTo(GameObject.Find("Car3"), iTween.Hash("z", 179.0f, "easeType", iTween.EaseType.easeInOutSine, "time", 0.75f, "isLocal", true ));

				
			}
			else if (GameManager.Instance.i_CurrentLevel == 8) {

				iTween.MoveTo(GameObject.Find("Car4"), iTween.Hash("x", 103.0f, "easeType", iTween.EaseType.easeInOutSine, "time", 0.75f, "isLocal", true ));


				
			}
			
		}
		
	}

	/// <summary>
	/// Looks up CO by name for each of the two calls, so the stop and the play both act on the
	/// first object with that name.
	/// </summary>
	public void animation() {

		GameObject.Find ("CO").GetComponent<Animation> ().Stop ("walk");
		GameObject.Find ("CO").GetComponent<Animation> ().Play ("idle3");
	}

	public void animation1() {
		
		GameObject.Find ("Co1").GetComponent<Animation> ().Stop ("walk");
		GameObject.Find ("Co1").GetComponent<Animation> ().Play ("idle3");
	}

}
