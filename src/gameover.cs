/*
 * On a physics collision with an object tagged Hadler, logs a message and asks the GameController
 * on the GamePlay object to show the game over dialog.
 */
using UnityEngine;

public class gameover : MonoBehaviour
{
	public void OnCollisionEnter (Collision col)
	{
		if (col.gameObject.tag == "Hadler") {
			Debug.Log ("belnetia1");
            GameObject.Find("GamePlay").GetComponent<GameController>().ShowGameOverDialog();
		
		}
	}

}
