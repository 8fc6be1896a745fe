/*
 * Runs one level of a driving game: Start reads the game mode and current level from the shared
 * GameManager singleton, caches the level and camera objects by name, hides them, and in mode 1
 * slides in a mission panel. The level countdown is set by DisableDialog, which runs when that
 * panel slides out. Pausing, finishing and failing all follow the same pattern: hide the HUD,
 * freeze or release the vehicle's Rigidbody with isKinematic, and tween a dialog. ShowAnimation
 * plays a per-level cutscene and starts DialogTimer, which waits fixed times and then either
 * completes the level or shows a drop panel. Several methods are reached only by name, through
 * iTween "oncomplete" strings and Invoke, so renaming them breaks those calls without a compile
 * error.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class GameController : MonoBehaviour {

	/// <summary>
	/// Set once in Start to Screen.width / 2 - 200 using integer division, so a 1280-pixel-wide
	/// screen gives 440.
	/// </summary>
	float guiWidth;
	/// <summary>
	/// Static, so it keeps its value across scene loads; this class only ever sets it to true, in
	/// ShowGameOverDialog.
	/// </summary>
	public static bool gameover = false;

	/// <summary>
	/// Static flag read by ShowAnimation, which hides gameov when it is true; NextLevelBtnUp sets
	/// it to false.
	/// </summary>
	public static bool showleve;
	/// <summary>
	/// Activated by NextLevelBtnUp and hidden again at the start of a cutscene when showleve is
	/// set.
	/// </summary>
	public GameObject gameov;
	public GameObject boxes;

	/// <summary>
	/// Vehicle objects that OnStartLevel switches on or off per level, for example truck1 replaces
	/// truck on level 3.
	/// </summary>
	public GameObject truck1;
	public GameObject truck;
	public GameObject bus;
	public GameObject anim;
	public GameObject anim1;

	public GameObject SnowPlow;
	/// <summary>
	/// Effects for level 3: fire is hidden by fir two seconds after it is invoked, and water is
	/// hidden at the end of the level-3 cutscene.
	/// </summary>
	public GameObject fire;
	public GameObject water;
	/// <summary>
	/// Timer display, shown and hidden together with the pause button.
	/// </summary>
	public GameObject time;

	public GameObject walk;

	/// <summary>
	/// Effect objects shared by levels 6 and 8, hidden by fir1 or fir3 and by DialogTimer.
	/// </summary>
	public GameObject fire1;
	public GameObject water1;
	public GameObject walk1;

	public GameObject canvas;

	/// <summary>
	/// One-shot latch so Update shows the game-over dialog at most once per scene load.
	/// </summary>
	bool ontime = true;

	bool isChecked = true;
	// Use this for initialization
	void Start () {
		// Mode 1 is the mission mode that runs OnStartLevel below. Time.timeScale persists across
		// scene loads and the dialogs set it to 0, so it is restored first. The HUD stays hidden
		// until okbtn or DisableDialog turns it back on.
		if(GameManager.Instance.i_GameMode == 1)
		{
			Time.timeScale = 1;
			
			GameObject.Find("PauseBtn").GetComponent<MeshRenderer>().enabled = false;
			time.SetActive(false);
			GameObject.Find("Camera").GetComponent<Camera>().enabled = false;
		}

		// Per-level component setup on the vehicles: level 8 turns off drill1 and drill2, level 7
		// activates the bus and turns on drill3, and level 6 turns off drill2 and drill4.
		if(GameManager.Instance.i_CurrentLevel == 8)
		{

			GameObject.Find("Model_Trucks_Flatbed").GetComponent<drill1>().enabled = false;
			GameObject.Find("Model_Trucks_Flatbed").GetComponent<drill2>().enabled = false;
		}

		if(GameManager.Instance.i_CurrentLevel == 7)
		{
			bus.SetActive(true);
			GameObject.Find("Model_Bus").GetComponent<drill3>().enabled = true;
		}

			if(GameManager.Instance.i_CurrentLevel == 6)
		{

			GameObject.Find("Model_Trucks_Flatbed").GetComponent<drill2>().enabled = false;
			GameObject.Find("Model_Trucks_Flatbed").GetComponent<drill4>().enabled = false;


		}
		// Clears the shared dialog, gear, light, accelerator, timer and game-over state so a
		// replayed or next level does not inherit them.
		GameManager.Instance.b_IsDialogOpened = false;
		GameManager.Instance.b_GearBoxFlag1 = false;
		GameManager.Instance.b_GearBoxFlag2 = false;
		GameManager.Instance.b_HeadLightStatus = false;
		GameManager.Instance.i_AcceleratorValue = 0;	
		GameManager.Instance.b_IsDialogOpened = false;
		GameManager.Instance.b_IsTimeEnable = false;
		GameManager.Instance.b_IsGameOver = false;
		// GetLevels must run before SetLevels. GameObject.Find only returns active objects, so the
		// references have to be cached before SetLevels deactivates them.
		GetLevels();
		SetLevels();
		
		// 0.03 s per physics step is about 33 fixed updates per second.
		Time.fixedDeltaTime = 0.03f;
		guiWidth = Screen.width / 2 - 200 ;
		
		if(GameManager.Instance.i_GameMode == 1)
		{
			OnStartLevel();
		}
		else
		{
			// Any mode other than 1, such as mode 2 set by FreeLevelUp, hides the arrow and timer
			// and shows no mission panel.
			GameObject.Find("MyArrow").SetActive(false);
			GameManager.Instance.go_Timer.SetActive(false);
		}
		
		// Prepares the interstitial that PauseBtnUp shows.
		AdsHandler.Instance.InitializeAdmobInterstitial();
	}

	/// <summary>
	/// Dismisses the mission panel early. It restores the HUD, enables the timer and points the
	/// follow camera at this level's vehicle. DisableDialog then runs when the slide-out finishes.
	/// </summary>
	public void okbtn()
	{
		canvas.SetActive(true);
		GameManager.Instance.b_IsTimeEnable = true;
		GameObject.Find("Camera").GetComponent<Camera>().enabled = true;
		time.SetActive(true);


		GameObject.Find("PauseBtn").GetComponent<MeshRenderer>().enabled = true;
		// Level 3 drives Model_Trucks_Flatbed1, while levels 4 and 7 drive Model_Bus with a
		// farther, higher camera (distance 18, height 4). Level 4 also turns the camera to -90
		// yaw.
		if(GameManager.Instance.i_CurrentLevel == 3)
		{
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().playerCar = GameObject.Find("Model_Trucks_Flatbed1").transform;
			GameObject.Find ("RCCMainCamera").transform.rotation = Quaternion.Euler (0, 90, 0);
			
		}
		else if(GameManager.Instance.i_CurrentLevel == 4)
		{
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().playerCar = GameObject.Find("Model_Bus").transform;
			GameObject.Find ("RCCMainCamera").transform.rotation = Quaternion.Euler (0, -90, 0);
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().distance = 18f;
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().height = 4f;
		}
		else if(GameManager.Instance.i_CurrentLevel == 7)
		{
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().playerCar = GameObject.Find("Model_Bus").transform;		
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().distance = 18f;
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().height = 4f;

		}
		else if(GameManager.Instance.i_CurrentLevel == 6)
		{

		}
		// Stops the slide-out that OnStartLevel queued with a 15 s delay, so DisableDialog is not
		// reached twice, then starts the same slide-out immediately.
		iTween.Stop(GameManager.Instance.go_Mission);
		iTween.MoveTo( GameManager.Instance.go_Mission, iTween.Hash("position",new Vector3(-15, 0 , 38.97f), "easeType", iTween.EaseType.easeOutBack, "time", .5f, "islocal",true, "oncomplete","DisableDialog", "oncompletetarget",gameObject));
	}

	/// <summary>
	/// Caches scene objects into GameManager by name. A missing or inactive object is stored as
	/// null, and SetLevels then throws on it.
	/// </summary>
	public void GetLevels()
	{
		GameManager.Instance.go_Level1 = GameObject.Find("Level1");
		GameManager.Instance.go_Level2 = GameObject.Find("Level2");
		GameManager.Instance.go_Level3 = GameObject.Find("Level3");
		GameManager.Instance.go_Level4 = GameObject.Find("Level4");
		GameManager.Instance.go_Level41 = GameObject.Find("Level41");
		GameManager.Instance.go_Level5 = GameObject.Find("Level5");
		GameManager.Instance.go_Level6 = GameObject.Find("Level6");
		GameManager.Instance.go_Level7 = GameObject.Find("Level7");
		GameManager.Instance.go_Level71 = GameObject.Find("Level71");
		GameManager.Instance.go_Level8 = GameObject.Find("Level8");
		GameManager.Instance.go_SpeedText = GameObject.Find("BusSpeed");
		GameManager.Instance.go_Mission = GameObject.Find("CurrentMission");
		GameManager.Instance.go_MissionImage = GameObject.Find("BgMission");
		GameManager.Instance.go_MainCamera = GameObject.Find("RCCMainCamera");
		GameManager.Instance.go_Level1Camera = GameObject.Find("CameraLevel1");
		GameManager.Instance.go_Level2Camera = GameObject.Find("CameraLevel2");
		GameManager.Instance.go_Level3Camera = GameObject.Find("CameraLevel3");

		GameManager.Instance.go_Level4Camera = GameObject.Find("CameraLevel4");
		GameManager.Instance.go_Level5Camera = GameObject.Find("CameraLevel5");
		GameManager.Instance.go_Level6Camera = GameObject.Find("CameraLevel6");
		GameManager.Instance.go_Level7Camera = GameObject.Find("CameraLevel7");


		GameManager.Instance.go_Tk2DCamera = GameObject.Find("tk2dCamera");
		GameManager.Instance.go_Timer = GameObject.Find("TimerBg");
	}

	/// <summary>
	/// Hides every level object and cutscene camera. OnStartLevel or ShowNewLevelInstructions later
	/// activates only the one for the current level.
	/// </summary>
	public void SetLevels()
	{
		GameManager.Instance.go_Level1.SetActive(false);
		GameManager.Instance.go_Level2.SetActive(false);
		GameManager.Instance.go_Level3.SetActive(false);
		GameManager.Instance.go_Level4.SetActive(false);

		GameManager.Instance.go_Level41.SetActive(false);


		GameManager.Instance.go_Level5.SetActive(false);
		GameManager.Instance.go_Level6.SetActive(false);
		GameManager.Instance.go_Level7.SetActive(false);
		GameManager.Instance.go_Level71.SetActive(false);

		GameManager.Instance.go_Level8.SetActive(false);
		GameManager.Instance.go_Level1Camera.SetActive(false);
		GameManager.Instance.go_Level2Camera.SetActive(false);
		GameManager.Instance.go_Level3Camera.SetActive(false);
		GameManager.Instance.go_Level4Camera.SetActive(false);

		GameManager.Instance.go_Level5Camera.SetActive(false);
		GameManager.Instance.go_Level6Camera.SetActive(false);
		GameManager.Instance.go_Level7Camera.SetActive(false);

	}

	// Update is called once per frame
	void Update () 
	{
		// The flag is cleared and the latch closed together, so the dialog and its tween start
		// once even if b_IsGameOver is set again later.
		if(GameManager.Instance.b_IsGameOver && ontime)
		{
			ShowGameOverDialog();
			GameManager.Instance.b_IsGameOver = false;
			ontime = false;
		}	
	}

	/// <summary>
	/// Hides the HUD, marks a dialog as open and freezes the current vehicle by making its
	/// Rigidbody kinematic. The vehicle is Flatbed1 on level 3, the bus on levels 4 and 7, and the
	/// flatbed otherwise.
	/// </summary>
	void PauseBtnUp()
	{

		canvas.SetActive(false);
		GameManager.Instance.b_IsDialogOpened = true;
		GameObject.Find("Camera").GetComponent<Camera>().enabled = false;
		GameObject.Find("PauseBtn").GetComponent<MeshRenderer>().enabled = false;
		time.SetActive(false);

		if(GameManager.Instance.i_CurrentLevel == 3)
		{
			GameObject.Find("Model_Trucks_Flatbed1").GetComponent<Rigidbody>().isKinematic = true;
		}
		else if(GameManager.Instance.i_CurrentLevel == 4)
		{
			GameObject.Find("Model_Bus").GetComponent<Rigidbody>().isKinematic = true;
		}
		else if(GameManager.Instance.i_CurrentLevel == 7)
		{
			GameObject.Find("Model_Bus").GetComponent<Rigidbody>().isKinematic = true;
		}
		else
		{
			GameObject.Find("Model_Trucks_Flatbed").GetComponent<Rigidbody>().isKinematic = true;
		}
		// Time.timeScale is only zeroed in EnableTimeScale after the slide-in completes. iTween
		// runs on scaled time by default, so zeroing it first would freeze the dialog off screen.
		iTween.MoveTo(GameObject.Find("PauseDialog"), iTween.Hash("x",0f, "easeType", iTween.EaseType.easeOutBack, "time", .5f, "isLocal",true, "oncomplete","EnableTimeScale", "oncompletetarget",gameObject));
		
		// An interstitial is requested on every pause.
		AdsController.ShowAdmobInterstitial();
	}

	/// <summary>
	/// Reached by name as an iTween oncomplete callback; it stops game time and all audio while a
	/// dialog is up.
	/// </summary>
	void EnableTimeScale()
	{
		Time.timeScale = 0;
		AudioListener.pause = true;
	}

	/// <summary>
	/// Undoes EnableTimeScale; the button handlers call it before any tween or scene change that
	/// must run.
	/// </summary>
	void DisableTimeScale()
	{
		Time.timeScale = 1;
		AudioListener.pause = false;
	}

	/// <summary>
	/// Mirrors PauseBtnUp step by step for the same vehicle per level.
	/// </summary>
	void ResumeBtnUp()
	{
		time.SetActive(true);
		GameManager.Instance.b_IsDialogOpened = false;
		GameObject.Find("Camera").GetComponent<Camera>().enabled = true;
		GameObject.Find("PauseBtn").GetComponent<MeshRenderer>().enabled = true;
		if(GameManager.Instance.i_CurrentLevel == 3)
		{
			GameObject.Find("Model_Trucks_Flatbed1").GetComponent<Rigidbody>().isKinematic = false;
		}
		else if(GameManager.Instance.i_CurrentLevel == 4)
		{
			GameObject.Find("Model_Bus").GetComponent<Rigidbody>().isKinematic = false;
		}
		else if(GameManager.Instance.i_CurrentLevel == 7)
		{
			GameObject.Find("Model_Bus").GetComponent<Rigidbody>().isKinematic = false;
		}
		else
		{
			GameObject.Find("Model_Trucks_Flatbed").GetComponent<Rigidbody>().isKinematic = false;
		}
		iTween.MoveTo(GameObject.Find("PauseDialog"), iTween.Hash("x",10f, "easeType", iTween.EaseType.easeOutBack, "time", .5f, "isLocal",true));
		// The pause dialog's slide back to x = 10 starts while timeScale is still 0, and it only
		// moves once this call restores time.
		DisableTimeScale();
	}

	/// <summary>
	/// Slides the level-complete dialog out and reaches NextBtnActive on completion. The dialog's
	/// own tween had set timeScale to 0, so DisableTimeScale below is what lets this tween advance
	/// and fire its callback.
	/// </summary>
	void NextLevelBtnUp()
	{
		iTween.MoveTo(GameObject.Find("LevelCompleteDialog"), iTween.Hash("x",-8f, "easeType", iTween.EaseType.easeOutBack, "time", .5f, "isLocal",true,"oncomplete","NextBtnActive", "oncompletetarget",gameObject));
		DisableTimeScale();
		if(GameManager.Instance.i_CurrentLevel == 2)
		{
			print ("qqq");
			boxes.SetActive(true);
		}
		if(GameManager.Instance.i_CurrentLevel == 4)
		{
			print ("hhh");
		}
		if(GameManager.Instance.i_CurrentLevel == 3)
		{
			print ("jjj");
		}
		if(GameManager.Instance.i_CurrentLevel == 5)
		{
			print ("jjj");
		}
		if(GameManager.Instance.i_CurrentLevel == 6)
		{
			print ("jjj");
		}




		// Showing gameov here while clearing showleve means ShowAnimation will not hide it.
		gameov.SetActive (true);
		showleve = false;
		
		AdsHandler.Instance.ShowChartboost();
		
	}
	
	/// <summary>
	/// Reloads the scene at build index 2, the same index NextBtnActive and FreeLevelUp load; the
	/// remaining lines in this method still run after the call.
	/// </summary>
	void ReplayBtnUp()
	{
		GameManager.Instance.b_IsDialogOpened = false;
		Application.LoadLevel (2);
		AdsHandler.Instance.ShowUnityAd();
		DisableTimeScale();
	}	
	
	/// <summary>
	/// Reached by name when the level-complete dialog has slid out. ShowNewLevelInstructions
	/// increments i_CurrentLevel, which is the value Start reads; finishing level 3 leaves it at 4.
	/// </summary>
	void NextBtnActive()
	{
		Application.LoadLevel (2);
		ShowNewLevelInstructions ();
	}
	
	/// <summary>
	/// Time is restored before loading the scene at build index 0, since timeScale would otherwise
	/// stay 0 there.
	/// </summary>
	void MenuBtnUp()
	{
		GameManager.Instance.b_IsDialogOpened = false;
		DisableTimeScale();
		AdsHandler.Instance.ShowChartboost();
		Application.LoadLevel(0);
	}
	
	
	/// <summary>
	/// Switches from the driving camera to a per-level cutscene camera and plays that level's
	/// animation. Levels 1 and 5 use Level1Camera, levels 2 and 3 use Level2Camera, level 4 uses
	/// Level3Camera and levels 6 to 8 use Level4 to Level6Camera. Levels outside 1 to 8 only get
	/// the HUD changes.
	/// </summary>
	public void ShowAnimation()
	{    
		GameManager.Instance.go_Tk2DCamera.SetActive(true);
		GameObject.Find("PauseBtn").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Camera").GetComponent<Camera>().enabled = true;
		switch(GameManager.Instance.i_CurrentLevel)
		{
		case 1:
			if(showleve){
				gameov.SetActive(false);}
			GameManager.Instance.go_Level1Camera.SetActive(true);
			GameManager.Instance.go_MainCamera.SetActive(false);
			GameObject.Find("pump").GetComponent<Animation>().Play();
			StartCoroutine(DialogTimer());
			break;
		case 2:
			if(showleve){
				gameov.SetActive(false);}
			boxes.SetActive(false);
			GameManager.Instance.go_Level2Camera.SetActive(true);
			GameManager.Instance.go_MainCamera.SetActive(false);
			GameObject.Find("Fire Rescue truck").GetComponent<Animation>().Play();
			StartCoroutine(DialogTimer());				
			break;
		case 3:
			if(showleve){
				gameov.SetActive(false);}
			boxes.SetActive(true);
			GameManager.Instance.go_Level2Camera.SetActive(true);
			GameManager.Instance.go_MainCamera.SetActive(false);
			GameObject.Find("Fire Rescue truck").GetComponent<Animation>().Play();
			StartCoroutine(DialogTimer());
			break;
		case 4:
			if(showleve){
				gameov.SetActive(false);}
			boxes.SetActive(true);
			GameManager.Instance.go_Level3Camera.SetActive(true);
			GameManager.Instance.go_MainCamera.SetActive(false);
			GameObject.Find("Walk Anim").GetComponent<Animation>().Play();
			StartCoroutine(DialogTimer());	
			break;
		case 5:
			if(showleve){
				gameov.SetActive(false);}
			boxes.SetActive(false);
			GameManager.Instance.go_Level1Camera.SetActive(true);
			GameManager.Instance.go_MainCamera.SetActive(false);
			GameObject.Find("cargo Truck Animation").GetComponent<Animation>().Play();
			StartCoroutine(DialogTimer());	
			break;
		case 6:
			if(showleve){
				gameov.SetActive(false);}
			boxes.SetActive(true);
			GameManager.Instance.go_Level4Camera.SetActive(true);
			GameManager.Instance.go_MainCamera.SetActive(false);
			GameObject.Find("Fire Rescue").GetComponent<Animation>().Play();
			StartCoroutine(DialogTimer());	
			break;
		case 7:   
			// timeScale is forced to 1 because DialogTimer waits in scaled time; at 0 the wait
			// would never end.
			Time.timeScale = 1f;
			GameManager.Instance.go_Level5Camera.SetActive(true);
			GameManager.Instance.go_MainCamera.SetActive(false);
			GameObject.Find("Walk").GetComponent<Animation>().Play();
			StartCoroutine(DialogTimer());
			break;
			
		case 8:
			if(showleve){
				gameov.SetActive(false);}
			Time.timeScale = 1f;
			GameManager.Instance.go_Level6Camera.SetActive(true);
			GameManager.Instance.go_MainCamera.SetActive(false);
			GameObject.Find("Fire Rescue").GetComponent<Animation>().Play();
			StartCoroutine(DialogTimer());	
			break;
		}
		
	}
	
	/// <summary>
	/// Runs the cutscene length per level and then hands control back. Every case uses
	/// WaitForSeconds, which counts scaled time.
	/// </summary>
	public IEnumerator DialogTimer()
	{
		switch(GameManager.Instance.i_CurrentLevel)
		{
		case 2:
			
			yield return new WaitForSeconds(10);		
				GameObject.Find("Model_Trucks_Flatbed").GetComponent<Rigidbody>().isKinematic = false;
				print ("jjjj");
			
			ShowLevelCompleteDialog();
			break;
		case 3:	
			
			// Level 3 timeline: at 6 s fir is scheduled for 2 s later and the truck's physics is
			// released, at 8 s the fire goes out, and at 9 s the water is hidden and the level
			// completes.
			yield return new WaitForSeconds(6);		
			Invoke ("fir",2);		
			GameObject.Find("Model_Trucks_Flatbed1").GetComponent<Rigidbody>().isKinematic = false;
			yield return new WaitForSeconds(3);	
			water.SetActive(false);
			ShowLevelCompleteDialog();
			break;
		case 4:	
			
			// Level 4 does not complete here. After 8 s it returns to the main camera and releases
			// the bus. It slides the drop panel in, with dropback pulling it out again, and
			// activates Level41 so driving continues.
			yield return new WaitForSeconds(8);	
			GameManager.Instance.go_Level3Camera.SetActive(false);
			GameManager.Instance.go_MainCamera.SetActive(true);
			walk.SetActive(false);
			GameObject.Find("PauseBtn").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Model_Bus").GetComponent<Rigidbody>().isKinematic = false;
			iTween.MoveTo( GameObject.Find("drop"), iTween.Hash("x",0.6f, "easeType", iTween.EaseType.easeOutBack, "time", .5f, "isLocal",true, "oncomplete","dropback", "oncompletetarget",gameObject));

			GameManager.Instance.go_Level41.SetActive(true);
			print ("jjjj");
			break;
		case 5:
			
			yield return new WaitForSeconds(10);		
			GameObject.Find("Model_Trucks_Flatbed").GetComponent<Rigidbody>().isKinematic = false;
			ShowLevelCompleteDialog();
			break;
		case 6:	
			
			yield return new WaitForSeconds(6);		
			// Levels 6 and 8 follow the level-3 timing (fire off at 8 s, completion at 9 s), but
			// use fire1 and water1.
			Invoke ("fir1",2);		
			GameObject.Find("Model_Trucks_Flatbed").GetComponent<Rigidbody>().isKinematic = false;
			yield return new WaitForSeconds(3);	
			water1.SetActive(false);
			ShowLevelCompleteDialog();
			break;

		case 7:
			Time.timeScale = 1f;
			
			// Same flow as level 4 with a 9 s wait, drop1 and Level71.
			yield return new WaitForSeconds(9);	
			GameManager.Instance.go_Level5Camera.SetActive(false);
			GameManager.Instance.go_MainCamera.SetActive(true);
			walk1.SetActive(false);
			GameObject.Find("PauseBtn").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Model_Bus").GetComponent<Rigidbody>().isKinematic = false;
			iTween.MoveTo( GameObject.Find("drop1"), iTween.Hash("x",0.6f, "easeType", iTween.EaseType.easeOutBack, "time", .5f, "isLocal",true, "oncomplete","dropback", "oncompletetarget",gameObject));

			GameManager.Instance.go_Level71.SetActive(true);
			
			break;
		case 8:	
			
			yield return new WaitForSeconds(6);		
			Invoke ("fir3",2);		
			GameObject.Find("Model_Trucks_Flatbed").GetComponent<Rigidbody>().isKinematic = false;
			yield return new WaitForSeconds(3);	
			water1.SetActive(false);
			ShowLevelCompleteDialog();
			break;
			
		case 1:
			
			yield return new WaitForSeconds(4);		
			GameObject.Find("Model_Trucks_Flatbed").GetComponent<Rigidbody>().isKinematic = false;
			ShowLevelCompleteDialog();
			break;		
		}
	}

	/// <summary>
	/// Reached by name after a drop panel arrives; it slides the panel to x = -8 after a 3 s delay.
	/// </summary>
	public void dropback()
	{

		if (GameManager.Instance.i_CurrentLevel == 4){
		iTween.MoveTo( GameObject.Find("drop"), iTween.Hash("x",-8f, "easeType", iTween.EaseType.easeOutBack, "time", .5f, "isLocal",true,"delay", 3f));
		} else if (GameManager.Instance.i_CurrentLevel == 7){
			iTween.MoveTo( GameObject.Find("drop1"), iTween.Hash("x",-8f, "easeType", iTween.EaseType.easeOutBack, "time", .5f, "isLocal",true,"delay", 3f));
		}

	}

	/// <summary>
	/// fir, fir1 and fir3 are called by name through Invoke in DialogTimer.
	/// </summary>
	public void fir()
	{
		fire.SetActive(false);
	}

	public void fir1()
	{
		fire1.SetActive(false);
	}


	public void fir3()
	{
		fire1.SetActive(false);
	}



	/// <summary>
	/// Hides the HUD and slides in the game-over dialog; time stops only once the slide has
	/// finished.
	/// </summary>
	public void ShowGameOverDialog()
	{
		canvas.SetActive(false);
		GameObject.Find("Camera").GetComponent<Camera>().enabled = false;
		GameObject.Find("PauseBtn").GetComponent<MeshRenderer>().enabled = false;
		time.SetActive(false);
		iTween.MoveTo(GameObject.Find("GameOverDialog"),iTween.Hash("x",0, "easeType", iTween.EaseType.easeOutBack, "time", .5f, "isLocal",true, "oncomplete","EnableTimeScale", "oncompletetarget",gameObject));
		gameover = true;
	}
	
	/// <summary>
	/// Hides the HUD, returns from the level's cutscene camera to the main camera and slides in the
	/// completion dialog.
	/// </summary>
	public void ShowLevelCompleteDialog()
	{
		canvas.SetActive(false);
		GameObject.Find("PauseBtn").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Camera").GetComponent<Camera>().enabled = false;
		time.SetActive(false);
		print ("yyyyy");
		switch(GameManager.Instance.i_CurrentLevel)
		{
			
		case 1:
			GameManager.Instance.go_Level1Camera.SetActive(false);
			GameManager.Instance.go_MainCamera.SetActive(true);
			break;
		case 2:
			GameManager.Instance.go_Level2Camera.SetActive(false);
			GameManager.Instance.go_MainCamera.SetActive(true);
			break;
		case 3:
			GameManager.Instance.go_Level2Camera.SetActive(false);
			GameManager.Instance.go_MainCamera.SetActive(true);
			break;
		case 4:
			GameManager.Instance.go_Level2Camera.SetActive(false);
			GameManager.Instance.go_MainCamera.SetActive(true);
			break;
		case 5:
			GameManager.Instance.go_Level1Camera.SetActive(false);
			GameManager.Instance.go_MainCamera.SetActive(true);
			break;
		case 6:
			GameManager.Instance.go_Level4Camera.SetActive(false);
			GameManager.Instance.go_MainCamera.SetActive(true);
			break;
		case 7:
			GameManager.Instance.go_Level7Camera.SetActive(false);
			GameManager.Instance.go_MainCamera.SetActive(true);
			break;
			
		}
		
		GameManager.Instance.go_Tk2DCamera.SetActive(true);
		// Level 8 shows the game-complete dialog and unlocks nothing.
		if(GameManager.Instance.i_CurrentLevel == 8)
		{
			iTween.MoveTo(GameObject.Find("GameCompleteDialog"),iTween.Hash("x",0f, "easeType", iTween.EaseType.easeOutBack, "time", .5f, "isLocal",true, "oncomplete","EnableTimeScale", "oncompletetarget",gameObject));
			GameManager.Instance.b_IsTimeEnable = false;
		}
		else
		{
			iTween.MoveTo(GameObject.Find("LevelCompleteDialog"),iTween.Hash("x",0f, "easeType", iTween.EaseType.easeOutBack, "time", .5f, "isLocal",true, "oncomplete","EnableTimeScale", "oncompletetarget",gameObject));
			
			// The parentheses make the addition happen before string concatenation. Level 3 writes
			// "LEVEL_4_LOCKED" = false, whereas without them the key would be "LEVEL_31_LOCKED".
			PlayerPrefsX.SetBool("LEVEL_"+ (GameManager.Instance.i_CurrentLevel + 1) + "_LOCKED", false);
			
			GameManager.Instance.b_IsTimeEnable = false;
		}
	}
	
	/// <summary>
	/// Mode 2 makes the reloaded Start skip the mission panel and hide the arrow and timer.
	/// </summary>
	void FreeLevelUp()
	{
		GameManager.Instance.i_GameMode = 2;
		Application.LoadLevel(2);
	}
	
	/// <summary>
	/// Swaps the finished level's object for the next one, then advances i_CurrentLevel. The
	/// mission sprite is looked up by the new number as a string, so level 5 needs a sprite named
	/// "5".
	/// </summary>
	public void ShowNewLevelInstructions()
	{
		switch(GameManager.Instance.i_CurrentLevel)
		{
			
		case 1:
			GameManager.Instance.go_Level1.SetActive(false);
			GameManager.Instance.go_Level2.SetActive(true);
			break;
		case 2:
			GameManager.Instance.go_Level2.SetActive(false);
			GameManager.Instance.go_Level3.SetActive(true);
			break;
		case 3:
			GameManager.Instance.go_Level3.SetActive(false);
			GameManager.Instance.go_Level4.SetActive(true);
			break;
		case 4:
			GameManager.Instance.go_Level4.SetActive(false);
			GameManager.Instance.go_Level5.SetActive(true);
			break;

		case 5:
			GameManager.Instance.go_Level5.SetActive(false);
			GameManager.Instance.go_Level6.SetActive(true);
			break;

		case 6:
			GameManager.Instance.go_Level6.SetActive(false);
			GameManager.Instance.go_Level7.SetActive(true);
			break;
		case 7:
			GameManager.Instance.go_Level7.SetActive(false);
			GameManager.Instance.go_Level8.SetActive(true);
			break;
		case 8:
			GameManager.Instance.go_Level8.SetActive(false);
			break;
		}
		GameManager.Instance.i_CurrentLevel ++;
		GameManager.Instance.go_MissionImage.GetComponent<tk2dSprite>().SetSprite(GameManager.Instance.go_MissionImage.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("" + GameManager.Instance.i_CurrentLevel));
		// Slides the mission panel to z 99.7, unlike the 38.97 used when a level starts.
		iTween.MoveTo( GameManager.Instance.go_Mission, iTween.Hash("position",new Vector3(0, 0 , 99.7f), "easeType", iTween.EaseType.easeOutBack, "time", .5f, "islocal",true));
		print ("Here We Go");
	}
	
	/// <summary>
	/// Reached by name when the mission panel finishes sliding out, from okbtn or from
	/// OnStartLevel's delayed tween. It restores the HUD, repeats the per-vehicle camera setup and
	/// loads the level's countdown.
	/// </summary>
	public void DisableDialog()
	{
		canvas.SetActive(true);
		GameObject.Find("PauseBtn").GetComponent<MeshRenderer>().enabled = true;
		time.SetActive(true);
		if (GameManager.Instance.i_CurrentLevel == 3)
		{
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().playerCar = GameObject.Find("Model_Trucks_Flatbed1").transform;
			
			GameObject.Find ("RCCMainCamera").transform.rotation = Quaternion.Euler (0, 90, 0);
		}
		else if(GameManager.Instance.i_CurrentLevel == 4)
		{
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().playerCar = GameObject.Find("Model_Bus").transform;
			GameObject.Find ("RCCMainCamera").transform.rotation = Quaternion.Euler (0, -90, 0);
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().distance = 18f;
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().height = 4f;
		}
		else if(GameManager.Instance.i_CurrentLevel == 7)
		{
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().playerCar = GameObject.Find("Model_Bus").transform;		
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().distance = 18f;
			GameObject.Find("RCCMainCamera").GetComponent<RCCCarCamera>().height = 4f;
		}
		GameObject.Find("Camera").GetComponent<Camera>().enabled = true;
		// Countdown per level as minutes plus seconds: for example level 2 gets 2:00, level 4 gets
		// 1:20 and level 7 gets 1:10. A level outside 1 to 8 keeps whatever values were there.
		switch(GameManager.Instance.i_CurrentLevel)
		{
		case 1:	
			GameManager.Instance.f_Seconds = 40;
			GameManager.Instance.f_Milliseconds = 0;
			GameManager.Instance.f_Minutes = 0;
			break;
		case 2:	
			GameManager.Instance.f_Seconds = 0;
			GameManager.Instance.f_Milliseconds = 0;
			GameManager.Instance.f_Minutes = 2;
			break;
		case 3:	
			GameManager.Instance.f_Seconds = 50;
			GameManager.Instance.f_Milliseconds = 0;
			GameManager.Instance.f_Minutes = 0;
			break;
		case 4:	
			GameManager.Instance.f_Seconds = 20;
			GameManager.Instance.f_Milliseconds = 0;
			GameManager.Instance.f_Minutes = 1;
			break;
		case 5:	
			GameManager.Instance.f_Seconds = 25;
			GameManager.Instance.f_Milliseconds = 0;
			GameManager.Instance.f_Minutes = 0;
			break;
		case 6:	
			GameManager.Instance.f_Seconds = 15;
			GameManager.Instance.f_Milliseconds = 0;
			GameManager.Instance.f_Minutes = 0;
			break;
		case 7:	
			GameManager.Instance.f_Seconds = 10;
			GameManager.Instance.f_Milliseconds = 0;
			GameManager.Instance.f_Minutes = 1;
			break;
		case 8:	
			GameManager.Instance.f_Seconds = 45;
			GameManager.Instance.f_Milliseconds = 0;
			GameManager.Instance.f_Minutes = 0;
			break;
			
		}
		
		GameManager.Instance.b_IsDialogOpened = false;
	}
	
	/// <summary>
	/// Shows the mission panel for the current level and activates that level's objects.
	/// </summary>
	void OnStartLevel()
	{
		print("Start Level Setting");
		GameManager.Instance.go_MissionImage.GetComponent<tk2dSprite>().SetSprite(GameManager.Instance.go_MissionImage.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("" + GameManager.Instance.i_CurrentLevel));
		// The two tweens are queued on the same object: the first slides the panel in, and the
		// second waits 15 s, slides it to x = -15 and calls DisableDialog. okbtn cuts that wait
		// short by stopping them.
		iTween.MoveTo(GameManager.Instance.go_Mission, iTween.Hash("position",new Vector3(0, 0 , 38.97f), "easeType", iTween.EaseType.easeOutBack, "time", .5f, "islocal",true));
		iTween.MoveTo( GameManager.Instance.go_Mission, iTween.Hash("position",new Vector3(-15, 0 , 38.97f), "easeType", iTween.EaseType.easeOutBack, "time", .5f, "delay", 15f,"islocal",true, "oncomplete","DisableDialog", "oncompletetarget",gameObject));
		switch(GameManager.Instance.i_CurrentLevel)
		{
		case 1:	
			GameManager.Instance.go_Level1.SetActive(true);
			break;
		case 2:
			GameManager.Instance.go_Level2.SetActive(true);
			break;
		case 3:	
			// Level 3 swaps the flatbed for truck1, level 4 swaps it for the bus plus anim, and
			// level 7 shows anim1 and hides truck. Levels 6 and 7 also turn the follow camera to
			// 90 yaw.
			truck.SetActive(false);
			truck1.SetActive(true);
			GameManager.Instance.go_Level3.SetActive(true);
			break;
		case 4:
			anim.SetActive(true);
			bus.SetActive(true);
			truck.SetActive(false);
			GameManager.Instance.go_Level4.SetActive(true);
			break;
		case 5:	
			GameManager.Instance.go_Level5.SetActive(true);
			break;
			
		case 6:		
			GameObject.Find ("RCCMainCamera").transform.rotation = Quaternion.Euler (0, 90, 0);
			GameManager.Instance.go_Level6.SetActive(true);
			break;
		case 7:	
			anim1.SetActive(true);
			truck.SetActive(false);
			GameObject.Find ("RCCMainCamera").transform.rotation = Quaternion.Euler (0, 90, 0);
			GameManager.Instance.go_Level7.SetActive(true);
			break;
			
		case 8:
			GameManager.Instance.go_Level8.SetActive(true);
			break;
			
		}
	}

	/// <summary>
	/// Opens a fixed external URL through Application.OpenURL.
	/// </summary>
	void rateus()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=com.renbebex.airplane.crash.rescue");
	}
}
