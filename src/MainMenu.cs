/*
 * Runs the main menu. The three buttons slide in one after another, Escape swaps them for a quit
 * panel, and the panel's No button brings them back.
 */
using UnityEngine;
public class MainMenu : MonoBehaviour {
	
	/// <summary>
	/// 1 while the menu buttons are shown, 2 while the quit panel is up.
	/// </summary>
	public int current_Screen;
	void Start () {
		current_Screen = 1;
		GameObject.Find("no").GetComponent<tk2dSprite> ().SortingOrder = 1;
		// The buttons slide to x 2.58 with delays of 0.25, 0.5 and 0.75 s.
		iTween.MoveTo(GameObject.Find("BtnPlay"), iTween.Hash("x", 2.58f, "time", 0.5f, "delay", 0.25f, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("BtnRate"), iTween.Hash("x", 2.58f, "time", 0.5f, "delay", 0.5f, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("BtnFun"), iTween.Hash("x", 2.58f, "time", 0.5f, "delay", 0.75f, "easetype", iTween.EaseType.easeOutExpo));
	}
	void PlayBtnUp () {
		GameManager.Instance.i_GameMode = 1;
		// Sets game mode 1, then loads the scene at build index 1.
		Application.LoadLevel(1);
	}
	void RateBtnUp () {
		// Opens an external page in the browser.
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=com.examplegames.app");
	}
	void FunBtnUp () {
		// Opens an external page in the browser.
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=ExampleGames&hl=en");
	}
	void Update () {
		// GetKey is true on every frame the key is held; current_Screen leaves 1 while the quit
		// panel is up, so these tweens are issued once. The buttons leave in reverse order,
		// and the panel's 0.85 s delay lets them go first.
		if(Input.GetKey(KeyCode.Escape) && current_Screen == 1){
			current_Screen = 2;
			iTween.ScaleTo(GameObject.Find("Quitpanel"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f,"delay",0.85f, "easetype", iTween.EaseType.easeOutExpo));
			iTween.MoveTo(GameObject.Find("BtnPlay"), iTween.Hash("x", -5.5f, "time", 0.5f, "delay", 0.75f, "easetype", iTween.EaseType.easeOutExpo));
			iTween.MoveTo(GameObject.Find("BtnRate"), iTween.Hash("x", -5.5f, "time", 0.5f, "delay", 0.5f, "easetype", iTween.EaseType.easeOutExpo));
			iTween.MoveTo(GameObject.Find("BtnFun"), iTween.Hash("x", -5.5f, "time", 0.5f, "delay", 0.25f, "easetype", iTween.EaseType.easeOutExpo));
		}
	
	}
	void quit_Yes () {
		// Closes the application.
		Application.Quit();
	}
	void quit_No () {
		// Setting current_Screen back to 1 lets Escape open the panel again. The panel shrinks to
		// zero in 0.1 s with no delay, and the buttons return with the same stagger as in Start.
		current_Screen = 1;
		iTween.ScaleTo(GameObject.Find("Quitpanel"), iTween.Hash("x", 0f, "y", 0f, "time", 0.1f, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("BtnPlay"), iTween.Hash("x", 2.58f, "time", 0.5f, "delay", 0.25f, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("BtnRate"), iTween.Hash("x", 2.58f, "time", 0.5f, "delay", 0.5f, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("BtnFun"), iTween.Hash("x", 2.58f, "time", 0.5f, "delay", 0.75f, "easetype", iTween.EaseType.easeOutExpo));
	}
}
