/*
 * When a collider tagged rock or rock1 enters this trigger, this finds the scene object of the
 * same name and turns off its Rigidbody's kinematic flag so physics moves it. It then sets the
 * static flag that rock polls.
 */
using UnityEngine;

public class move : MonoBehaviour {

	/// <summary>
	/// Static, so every instance shares it; it stays true once set, since nothing shown resets it.
	/// </summary>
	public static bool kinematic =false;
	public Transform rock;
	public Transform rock1;
	public GameObject player;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter(Collider collision) {
		if (collision.tag == "rock") 
		{
			GameObject.Find("rock").GetComponent<Rigidbody>().isKinematic = false;
			kinematic=true;
			Debug.Log("belnetia");
		}
		else if (collision.tag == "rock1") 
		{
			GameObject.Find("rock1").GetComponent<Rigidbody>().isKinematic = false;
			kinematic=true;
		}

		}

}
