/*
 * Level selection screen. It hides the lock overlay of each level saved as unlocked and slides two
 * panels in. When a level is picked, it records that level in GameManager and loads the next
 * scene.
 */
using UnityEngine;
public class SelectionScene : MonoBehaviour {

	/// <summary>
	/// Needs at least 7 entries: index 0 covers level 2, and so on up to index 6 for level 8.
	/// </summary>
	public GameObject[] locked;
	public GameObject loading;
	public GameObject BackBtn;
	
	void Start () {
		// A key that was never stored reads as 0 and counts as unlocked, so the overlay is hidden.
		if(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_2_LOCKED)==false){
			locked[0].SetActive(false);
		}
		if(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_3_LOCKED)==false){
			locked[1].SetActive(false);
		}
		if(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_4_LOCKED)==false){
			locked[2].SetActive(false);
		}
		if(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_5_LOCKED)==false){
			locked[3].SetActive(false);
		}
		if(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_6_LOCKED)==false){
			locked[4].SetActive(false);
		}
		if(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_7_LOCKED)==false){
			locked[5].SetActive(false);
		}
		if(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_8_LOCKED)==false){
			locked[6].SetActive(false);
		}
		iTween.MoveTo(GameObject.Find("one"), iTween.Hash("x", 0f, "time", 0.75f, "easetype", iTween.EaseType.easeOutExpo,"delay",0.25f));
		iTween.MoveTo(GameObject.Find("two"), iTween.Hash("x", 0f, "time", 0.75f, "easetype", iTween.EaseType.easeOutExpo,"delay",0.25f));
	}
	void LoadNextlevel(int pNum){
		// The key is built to match AppConstants, so pNum 3 gives "LEVEL_3_LOCKED". A locked level
		// does nothing.
		if(PlayerPrefsX.GetBool("LEVEL_"+pNum+"_LOCKED")==true){
			return;
		}
		GameManager.Instance.i_CurrentLevel = pNum;
		// Loads the scene at the next build index. The ad and the loading overlay follow within
		// the same call.
		Application.LoadLevel(Application.loadedLevel+1);
		AdsHandler.Instance.ShowAdmobInterstitial();
		loading.SetActive(true);
		BackBtn.SetActive(false);
	}
	public void  arrowmethod(){
		
	}
	void BackBtnUp  () {
		// Loads the scene at the previous build index.
		Application.LoadLevel(Application.loadedLevel-1);
	}
	void Update () {
	
	}
}
