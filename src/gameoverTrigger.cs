/*
 * Shows GamePlay's game-over dialog when a "box"-tagged collider leaves this trigger.
 */
using UnityEngine;

public class gameoverTrigger : MonoBehaviour {

		void OnTriggerEnter (Collider hit)
		{
		
		}
		void OnTriggerExit (Collider hit1)
		{
				if (hit1.tag == "box") {
						Debug.Log("555");
						GameObject.Find("GamePlay").GetComponent<GameController>().ShowGameOverDialog();
				}
				
		}
}
