/*
 * Drives the menu panels and stores the player's choices in PlayerPrefs. Start sets "levelLocked"
 * and "Metrobuss" to 1 when they are missing, then shows a lock overlay on each of the first seven
 * levels that is not yet unlocked. Button handlers read the pressed button's name as a number. Bus
 * buttons store it under "Metrobuss" and load "Track". Level buttons store it under "Currentlevel"
 * only if it is within the unlocked count.
 */
using UnityEngine;
using System.Collections;

public class MenuController : MonoBehaviour
{
		public GameObject levelPanel, busselection_panel;
		public GameObject[] levellocked;
		public GameObject[] bus_Locked;
		public	GameObject menupannel;
		public	UISprite[] levels_Sprite;
		public	UISprite[] busSprites;
		int currentScreen = 1;

		void Start ()
		{
				currentScreen=1;

				// Writing the stored value back leaves it unchanged, while the default of 1 means
				// only the first level starts unlocked.
				if(PlayerPrefs.HasKey("levelLocked"))
				{
						PlayerPrefs.SetInt("levelLocked",PlayerPrefs.GetInt("levelLocked"));
				}
				else
				{
						PlayerPrefs.SetInt("levelLocked",1);
				}

				if(PlayerPrefs.HasKey("Metrobuss"))
				{
						PlayerPrefs.SetInt("Metrobuss",PlayerPrefs.GetInt("Metrobuss"));
				}
				else
				{
						PlayerPrefs.SetInt("Metrobuss",1);
				}

				// levellocked[i] belongs to level i+1 and hides once levelLocked exceeds i+1; with
				// levelLocked 3, overlays 0 and 1 hide and 2 through 6 stay shown.
				levellocked[0].SetActive(PlayerPrefs.GetInt("levelLocked")>1 ? false:true);
				levellocked[1].SetActive(PlayerPrefs.GetInt("levelLocked")>2 ? false:true);
				levellocked[2].SetActive(PlayerPrefs.GetInt("levelLocked")>3 ? false:true);
				levellocked[3].SetActive(PlayerPrefs.GetInt("levelLocked")>4 ? false:true);
				levellocked[4].SetActive(PlayerPrefs.GetInt("levelLocked")>5 ? false:true);
				levellocked[5].SetActive(PlayerPrefs.GetInt("levelLocked")>6 ? false:true);
				levellocked[6].SetActive(PlayerPrefs.GetInt("levelLocked")>7 ? false:true);

		}

		void Update ()
		{
		}
		public void palyMethod(){

				levelPanel.SetActive (true);
				menupannel.SetActive (false);
		}

		public void busselection_Method(){
				// The button's name must be an integer string, or int.Parse throws.
				int val=int.Parse (UIButton.current.name);
				Debug.Log ("Current Bus >>"+ val);

				// Values outside 1 to 4 store nothing and stay on the menu.
				if(val==1)
				{

						PlayerPrefs.SetInt("Metrobuss",1);

						Application.LoadLevel ("Track");
				}
				if(val==2)
				{
						PlayerPrefs.SetInt("Metrobuss",2);
						Application.LoadLevel ("Track");
				}
				if(val==3)
				{
						PlayerPrefs.SetInt("Metrobuss",3);
						Application.LoadLevel ("Track");
				}
				if(val==4)
				{
						PlayerPrefs.SetInt("Metrobuss",4);
						Application.LoadLevel ("Track");
				}
				
		}

		public void levelMethod(){

				int val=int.Parse (UIButton.current.name);
				Debug.Log ("Current level >>"+ val);

				// With levelLocked 2, pressing button "3" leaves Currentlevel untouched.
				if(val<=PlayerPrefs.GetInt("levelLocked"))
				{
						PlayerPrefs.SetInt("Currentlevel",val);
				}

		}

		public void quitYes(){

				Application.Quit ();
		}
		public void quitNo(){

				menupannel.SetActive (true);
		}
		IEnumerator Load ()
		{
				AsyncOperation async = Application.LoadLevelAsync ("level1");	
				yield return async;
		}
		public void rateUs(){
				Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.drivinggame&hl=en");
		}
		public void moreGames()
		{
				Application.OpenURL ("https://play.google.com/store/search?q=examplestudio&hl=en");
		}
		public void backButton(){
				menupannel.SetActive (true);
		}public void backButton2(){

				levelPanel.SetActive (false);
		}

}
