// The game's three scenes, built in code as the Unity editor's scene files would hold them: the
// objects that the scripts look up by name or hold in a field, with the scripts attached and wired.
using System;
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// Indexed by build index, so names[1] is scene 1; Application.LoadLevel by name looks names up
	/// here through Engine.sceneNames.
	/// </summary>
	public static readonly string[] names = { "MainMenu", "LevelSelection", "Track" };

	public static void Build(int index)
	{
		Console.WriteLine("Scene " + index + " \"" + names[index] + "\" loaded");
		// Any index other than 0 or 1 builds the track.
		if (index == 0)
			BuildMainMenu();
		else if (index == 1)
			BuildLevelSelection();
		else
			BuildTrack();
	}

	/// <summary>
	/// The GameObject constructor adds the object to the loaded scene; inactive objects are skipped
	/// by GameObject.Find, and their scripts get no Start or Update.
	/// </summary>
	static GameObject Make(string name, float x = 0, float y = 0, float z = 0, string tag = "Untagged", bool active = true)
	{
		GameObject made = new GameObject(name);
		made.transform.position = new Vector3(x, y, z);
		made.tag = tag;
		made.SetActive(active);
		return made;
	}

	/// <summary>
	/// Returns the added component, not the object, and always leaves the tag Untagged; callers
	/// reach the object through .gameObject.
	/// </summary>
	static T Make<T>(string name, float x = 0, float y = 0, float z = 0, bool active = true) where T : Component, new()
	{
		return Make(name, x, y, z, active: active).AddComponent<T>();
	}

	static void BuildMainMenu()
	{
		GameObject menu = Make("MainMenu");
		menu.AddComponent<MainMenu>();
		menu.AddComponent<LockInApps>();
		Make<tk2dSprite>("no");
		foreach (string button in new[] { "BtnPlay", "BtnRate", "BtnFun" })
			Make(button, 8);
		Make("Quitpanel").transform.localScale = new Vector3(0, 0, 1);

		MenuController controller = Make<MenuController>("MenuController");
		controller.menupannel = Make("MenuPanel");
		controller.levelPanel = Make("LevelPanel", active: false);
		controller.busselection_panel = Make("BusSelectionPanel", active: false);
		// Seven locks for levels 2 to 8: index i holds LevelLock(i+2), so index 0 is LevelLock2.
		controller.levellocked = new GameObject[7];
		for (int i = 0; i < 7; i++)
			controller.levellocked[i] = Make("LevelLock" + (i + 2));
		// Objects named 1 to 8 mean that in this scene a send argument such as 3 names a button
		// object and is never parsed as a number.
		for (int i = 1; i <= 8; i++)
			Make<UIButton>("" + i);
	}

	static void BuildLevelSelection()
	{
		SelectionScene selection = Make<SelectionScene>("Selection");
		// Same layout as the menu's locks: locked[0] is Lock2 and locked[6] is Lock8.
		selection.locked = new GameObject[7];
		for (int i = 0; i < 7; i++)
			selection.locked[i] = Make("Lock" + (i + 2));
		selection.loading = Make("Loading", active: false);
		selection.BackBtn = Make("BackBtn");
		Make("one", 10);
		Make("two", -10);
	}

	static void BuildTrack()
	{
		GameObject gamePlay = Make("GamePlay");
		GameController game = gamePlay.AddComponent<GameController>();
		gamePlay.AddComponent<TimeHandler>();

		// The HUD, the cameras and the dialogs, off screen until they slide in.
		Make<ArrowHandler>("Arrow");
		Make("MyArrow");
		Make<tk2dTextMesh>("TimerText");
		Make("TimerBg");
		Make("BusSpeed");
		Make<MeshRenderer>("PauseBtn");
		game.time = Make("Time");
		game.canvas = Make("Canvas");
		Make<Camera>("Camera");
		Make<Camera>("tk2dCamera");
		for (int i = 1; i <= 7; i++)
			Make<Camera>("CameraLevel" + i);
		Make("CurrentMission", 0, 0, 99.7f);
		// Sprite ids follow this order: mission is 0 and each digit name equals its id, so
		// GetSpriteIdByName of 3 gives 3.
		Make<tk2dSprite>("BgMission").Collection.spriteNames = new[] { "mission", "1", "2", "3", "4", "5", "6", "7", "8" };
		foreach (string dialog in new[] { "PauseDialog", "LevelCompleteDialog", "GameCompleteDialog", "GameOverDialog" })
			Make(dialog, 10);
		Make("drop", -8);
		Make("drop1", -8);

		// The level roots, each at its goal.
		string[] levels = { "Level1", "Level2", "Level3", "Level4", "Level5", "Level6", "Level7", "Level8", "Level41", "Level71" };
		// Level i sits at x = 40i - 100 and z = 300: Level1 is at -100, Level8 at 180, Level41 at
		// 220 and Level71 at 260.
		for (int i = 0; i < levels.Length; i++)
			Make(levels[i], 40 * i - 100, 0, 300);

		// The vehicles.
		GameObject truck = Make("Model_Trucks_Flatbed", 0, 1, 0);
		truck.AddComponent<Rigidbody>();
		truck.AddComponent<drill1>();
		truck.AddComponent<drill2>();
		truck.AddComponent<drill4>();
		truck.AddComponent<gameover>();
		move rockTrigger = truck.AddComponent<move>();
		AntiRollBar antiRoll = truck.AddComponent<AntiRollBar>();
		// WheelCollider.GetGroundHit counts a wheel as grounded up to radius plus suspension, 0.5
		// + 0.3 = 0.8, above y = 0, so both wheels start grounded, with the right one 0.1 higher.
		antiRoll.WheelL = Make<WheelCollider>("WheelL", -1, 0.5f, 0);
		antiRoll.WheelR = Make<WheelCollider>("WheelR", 1, 0.6f, 0);
		game.truck = truck;
		game.truck1 = Make<Rigidbody>("Model_Trucks_Flatbed1", 0, 1, 0, false).gameObject;
		game.bus = Make<Rigidbody>("Model_Bus", 0, 1, 0, false).gameObject;
		// Disabled, so the engine neither starts nor updates it until it is enabled.
		game.bus.AddComponent<drill3>().enabled = false;

		Make<Camera>("RCCMainCamera").gameObject.AddComponent<RCCCarCamera>().playerCar = truck.transform;
		// Its name holds a space, so a send command cannot name it, though show can.
		GameObject followCamera = Make("Main Camera");
		followCamera.AddComponent<Camera>();
		followCamera.AddComponent<SmoothFollow>();
		followCamera.AddComponent<MouseOrbit>();
		followCamera.AddComponent<CamManager>().target = truck;

		// The cutscenes' animations and the props they switch.
		foreach (string cutscene in new[] { "pump", "Fire Rescue truck", "cargo Truck Animation", "Fire Rescue" })
			Make<Animation>(cutscene);
		// anim and walk are one object, as are anim1 and walk1; both start inactive.
		game.anim = game.walk = Make<Animation>("Walk Anim", active: false).gameObject;
		game.anim1 = game.walk1 = Make<Animation>("Walk", active: false).gameObject;
		game.fire = Make("Fire");
		game.water = Make("Water");
		game.fire1 = Make("Fire1");
		game.water1 = Make("Water1");
		game.boxes = Make("Boxes");
		game.SnowPlow = Make("SnowPlow");

		// The hazards.
		Make("Barrier", tag: "Hadler");
		game.gameov = Make<gameoverTrigger>("BoxZone").gameObject;
		Make("Box", tag: "box");
		Make<gameoverTrigger1>("Crossing");
		Make("Pedestrian", tag: "belnetia");
		// HH-c1 ends in a space and names match exactly, so a lookup needs that space; a send
		// argument is trimmed and so cannot name it.
		foreach (string car in new[] { "Car1", "HH-c", "HH-c1 ", "Car2", "Car3", "Car4" })
			Make(car);
		// Both start with walk recorded as the playing clip.
		Make<Animation>("CO").Play("walk");
		Make<Animation>("Co1").Play("walk");
		Make("RockZone", tag: "rock");
		Make("RockZone1", tag: "rock1");
		rock fallingRock = Make<Rigidbody>("rock", -5, 20, 60).gameObject.AddComponent<rock>();
		rock fallingRock1 = Make<Rigidbody>("rock1", 5, 20, 90).gameObject.AddComponent<rock>();
		// Kinematic, so forces put on either rock are dropped until that flag is cleared.
		fallingRock.GetComponent<Rigidbody>().isKinematic = fallingRock1.GetComponent<Rigidbody>().isKinematic = true;
		// Each rock's rb1 is the other rock's Rigidbody.
		fallingRock.rb1 = fallingRock1.GetComponent<Rigidbody>();
		fallingRock1.rb1 = fallingRock.GetComponent<Rigidbody>();
		// The move script on the truck gets both rocks, and the truck as player.
		rockTrigger.rock = fallingRock.transform;
		rockTrigger.rock1 = fallingRock1.transform;
		rockTrigger.player = truck;

		// The guide arrows and the spinning props.
		Make<arrowPointLeft2>("arrowPointLeft2");
		Make<arrowPointLeft3>("arrowPointLeft3");
		Make<arrowPointLeft4>("arrowPointLeft4");
		Make<arrowPointLeft5>("arrowPointLeft5");
		Make<arrowPointLeft6>("arrowPointLeft6");
		Make<arrowPointLeft7>("arrowPointLeft7");
		Make<arrowPointLeft8>("arrowPointLeft8");
		Make<arrowPointLeft9>("arrowPointLeft9");
		Make<arrowPointLeft10>("arrowPointLeft10");
		Make<arrowPointLeft11>("arrowPointLeft11");
		Make<StopRotation>("Fan");
		Make<TyreRotation>("Tyre");
	}
}
