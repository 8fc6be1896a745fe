using UnityEngine;
/// <summary>
/// Start and Update are empty, so attaching this does nothing.
/// </summary>
public class NewBehaviourScript : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
	
	}
}
