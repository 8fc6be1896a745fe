/*
 * While the timer runs, turns the object named "Arrow" every frame to face the object named after
 * the current level.
 */
using UnityEngine;
public class ArrowHandler : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {

		if (GameManager.Instance.b_IsTimeEnable) {
			// Only levels 1 to 8 are handled, and any other value leaves the arrow as it is. Both
			// named objects must exist in the scene.
			switch (GameManager.Instance.i_CurrentLevel) {
			case 1:
				GameObject.Find ("Arrow").transform.LookAt (GameObject.Find ("Level1").transform);
				break;
			case 2:
				GameObject.Find ("Arrow").transform.LookAt (GameObject.Find ("Level2").transform);
				break;
			case 3:
				GameObject.Find ("Arrow").transform.LookAt (GameObject.Find ("Level3").transform);
				break;
			case 4:
				GameObject.Find ("Arrow").transform.LookAt (GameObject.Find ("Level4").transform);
				break;
			case 5:
				GameObject.Find ("Arrow").transform.LookAt (GameObject.Find ("Level5").transform);
				break;
			case 6:
				GameObject.Find ("Arrow").transform.LookAt (GameObject.Find ("Level6").transform);
				break;
			case 7:
				GameObject.Find ("Arrow").transform.LookAt (GameObject.Find ("Level7").transform);
				break;
			case 8:
				GameObject.Find ("Arrow").transform.LookAt (GameObject.Find ("Level8").transform);
				break;
			}
		}
	}
}
