/*
 * Holds the game state that components share. It is a plain class, not a component, created the
 * first time Instance is read and kept for the rest of the run, so its values last across scene
 * loads. MainMenu sets the game mode, SelectionScene sets the current level, ArrowHandler reads
 * that level, and TimeHandler counts down the timer fields and sets the game-over flags.
 */
using UnityEngine;
public class GameManager {
 
	private static GameManager instance;

	public bool b_IsFirstTime;
	public bool b_HeadLightStatus = false;
    public bool b_GearBoxFlag1; 
    public bool b_GearBoxFlag2; 
	public bool b_IsDialogOpened;
	public bool b_IsMenuDialogOpened;
	/// <summary>
	/// Gates both the countdown in TimeHandler and the arrow in ArrowHandler. TimeHandler clears it
	/// when it sets b_IsGameOver.
	/// </summary>
	public bool b_IsTimeEnable = false;
	public bool b_IsGameOver = false;
	public bool b_IsDialogEnabled = false;

    /// <summary>
    /// SelectionScene sets this before loading a level, and ArrowHandler acts on the values 1 to 8.
    /// </summary>
    public int i_CurrentLevel =1;
    public int i_GameMode = 1;
    public int current_Color = 1;
    public int i_AcceleratorValue;

    /// <summary>
    /// TimeHandler counts these down; f_Milliseconds runs from 100, so it holds hundredths of a
    /// second.
    /// </summary>
    public float f_Minutes;
    public float f_Seconds;
    public float f_Milliseconds;

	public int i=0;
	public bool firsttimetag=true;
	public bool showtag=true;
	//HUD references
	public GameObject go_SpeedText;

    public GameObject go_Level1;
    public GameObject go_Level2;
    public GameObject go_Level3;
    public GameObject go_Level4;
    public GameObject go_Level41;
    public GameObject go_Level5;
    public GameObject go_Level6;
    public GameObject go_Level7;
    public GameObject go_Level71;
    public GameObject go_Level8;
	public GameObject go_Mission;
	public GameObject go_MissionImage;
	
	public GameObject go_MainCamera;
	public GameObject go_Timer;
	public int bus_Number;
	

	//Camera references
	public GameObject go_Level1Camera;
	public GameObject go_Level2Camera;
	public GameObject go_Level3Camera;
	public GameObject go_Level4Camera;
	public GameObject go_Level5Camera;
	public GameObject go_Level6Camera;
	public GameObject go_Level7Camera;
	public GameObject go_Tk2DCamera;

	public float f_Timer;

	/// <summary>
	/// The private constructor leaves Instance as the only way to get an object.
	/// </summary>
	private GameManager() {
	}
	
	public static GameManager Instance {
		get {
			if(instance == null) {
				instance = new GameManager();
			}
			return instance;
		}
	}
}
