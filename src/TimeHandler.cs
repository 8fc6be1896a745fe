/*
 * While the timer runs and the game isn't over, counts the minutes, seconds and hundredths in
 * GameManager down to zero, then ends the game.
 */
using UnityEngine;
public class TimeHandler : MonoBehaviour {
	public tk2dTextMesh timer;
	void Start () {
		timer = GameObject.Find("TimerText").GetComponent<tk2dTextMesh>();
	}
	void Update () {
		if(GameManager.Instance.b_IsTimeEnable && !(GameManager.Instance.b_IsGameOver)){
			
			// When the hundredths reach zero, a second is taken, or a minute when the seconds are
			// at zero (which resets them to 59), and the hundredths refill to 100.
			if(GameManager.Instance.f_Milliseconds <= 0f){
				if(GameManager.Instance.f_Seconds<=0f){
					GameManager.Instance.f_Minutes--;
					GameManager.Instance.f_Seconds = 59;
				}else if(GameManager.Instance.f_Seconds >= 0){
					GameManager.Instance.f_Seconds--;
				}
				GameManager.Instance.f_Milliseconds = 100f;
				
			}
			
			GameManager.Instance.f_Milliseconds-= Time.deltaTime*100f;
			
			// Ends the game once every part is below 1.
			if(GameManager.Instance.f_Minutes<1 && GameManager.Instance.f_Seconds<1 && GameManager.Instance.f_Milliseconds < 1f){
				GameManager.Instance.b_IsGameOver = true;
				GameManager.Instance.b_IsTimeEnable = false;
			}
			
			// No zero padding, so the text reads like "1:5:42".
			timer.text = ""+GameManager.Instance.f_Minutes+":"+GameManager.Instance.f_Seconds+":"+(int)GameManager.Instance.f_Milliseconds;
		}
	}
}
