/*
 * Drives whole levels through the GameTest harness: each test starts a level by number, sends it
 * button messages and waits, then checks which objects are active, where panels sit, and the
 * shared Game state. Order matters: the briefing has to be closed with okbtn, or time out, before
 * the timer, HUD and chase camera take over, and a goal cutscene has to run to its end before any
 * completion dialog appears.
 */
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	[Fact]
	public void LevelStartShowsItsRootAndBriefingThenOkHandsBackTheHud()
	{
		// Only the chosen level's root is shown, and the pause button stays hidden while the
		// briefing panel sits at z 38.97.
		StartLevel(3);
		Assert.True(Active("Level3"));
		Assert.False(Active("Level1"));
		Assert.False(Active("Level8"));
		Assert.False(Active("CameraLevel2"));
		Assert.False(Find("PauseBtn").GetComponent<MeshRenderer>().enabled);
		Run("wait 1");
		Assert.Equal(38.97f, Position("CurrentMission").z, 3);
		Assert.Equal(3, Find("BgMission").GetComponent<tk2dSprite>().spriteId);

		// Confirming the briefing moves the mission panel to x -15, shows the HUD and aims the
		// camera at level 3's truck; one second later the clock reads 0:49.
		Run("send GamePlay okbtn", "wait 1");
		Assert.Equal(-15f, Position("CurrentMission").x, 3);
		Assert.True(Active("Time"));
		Assert.True(Find("PauseBtn").GetComponent<MeshRenderer>().enabled);
		Assert.Same(Find("Model_Trucks_Flatbed1").transform, Find("RCCMainCamera").GetComponent<RCCCarCamera>().playerCar);
		Assert.StartsWith("0:49:", Find("TimerText").GetComponent<tk2dTextMesh>().text);
	}

	[Fact]
	public void BriefingTimesOutAfterFifteenSeconds()
	{
		StartLevel(4);
		// Without okbtn the briefing closes by itself: at 15.2 seconds the timer is still hidden,
		// and by 15.7 it is shown.
		Run("wait 15.2");
		Assert.False(Active("Time"));
		Run("wait 0.5");
		Assert.True(Active("Time"));
		RCCCarCamera camera = Find("RCCMainCamera").GetComponent<RCCCarCamera>();
		Assert.Same(Find("Model_Bus").transform, camera.playerCar);
		Assert.Equal(18f, camera.distance);
		Assert.Equal(1f, Game.f_Minutes);
		Assert.Equal(20f, Game.f_Seconds);
	}

	[Fact]
	public void CountdownShowsTheTimeLeftAndEndsInGameOver()
	{
		StartLevel(1);
		Run("send GamePlay okbtn", "wait 3");
		// The clock reads 0:37 three seconds after OK and 0:24 thirteen seconds later, so it falls
		// one second per second; another minute runs it out.
		Assert.Matches(@"^0:37:\d+$", Find("TimerText").GetComponent<tk2dTextMesh>().text);
		Run("wait 13");
		Assert.StartsWith("0:24:", Find("TimerText").GetComponent<tk2dTextMesh>().text);
		Run("wait 60");
		Assert.Equal(0f, Position("GameOverDialog").x, 3);
		Assert.Equal(0f, Time.timeScale);
		Assert.False(Game.b_IsTimeEnable);
	}

	[Fact]
	public void CountdownBorrowsAMinuteAndStopsBelowOne()
	{
		StartLevel(1);
		Run("send GamePlay okbtn", "wait 1");
		// Starting from exactly 1:00, a single step has to borrow a minute and give 0:59.
		Game.f_Minutes = 1;
		Game.f_Seconds = 0;
		Game.f_Milliseconds = 0;
		Run("wait 0.02");
		Assert.Equal(0f, Game.f_Minutes);
		Assert.Equal(59f, Game.f_Seconds);

		Game.f_Minutes = 0;
		Game.f_Seconds = 0;
		// With no minutes or seconds left but some milliseconds, the first step keeps the timer on
		// and the second turns it off.
		Game.f_Milliseconds = 3.5f;
		Run("wait 0.02");
		Assert.True(Game.b_IsTimeEnable);
		Run("wait 0.02");
		Assert.False(Game.b_IsTimeEnable);
	}

	[Fact]
	public void PauseHoldsTheVehicleAndFreezesTimeUntilResume()
	{
		StartLevel(1);
		Run("send GamePlay okbtn", "wait 1", "send GamePlay PauseBtnUp", "wait 1");
		Assert.True(Find("Model_Trucks_Flatbed").GetComponent<Rigidbody>().isKinematic);
		Assert.Equal(0f, Position("PauseDialog").x, 3);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(AudioListener.pause);
		// The clock text must not change while paused.
		string frozen = Find("TimerText").GetComponent<tk2dTextMesh>().text;
		Run("wait 1");
		Assert.Equal(frozen, Find("TimerText").GetComponent<tk2dTextMesh>().text);

		// Resuming undoes every pause effect, parks the dialog back at x 10 and lets the clock run
		// again.
		Run("send GamePlay ResumeBtnUp", "wait 1");
		Assert.False(Find("Model_Trucks_Flatbed").GetComponent<Rigidbody>().isKinematic);
		Assert.Equal(10f, Position("PauseDialog").x, 3);
		Assert.Equal(1f, Time.timeScale);
		Assert.NotEqual(frozen, Find("TimerText").GetComponent<tk2dTextMesh>().text);
	}

	[Fact]
	public void LevelGoalPlaysTheCutsceneThenCompletesAndUnlocks()
	{
		StartLevel(1);
		// The cutscene camera replaces the chase camera; after five seconds control comes back,
		// the level-complete dialog opens and level 2 unlocks.
		Run("send GamePlay okbtn", "wait 1", "send GamePlay ShowAnimation");
		Assert.True(Active("CameraLevel1"));
		Assert.False(Active("RCCMainCamera"));
		Assert.Equal("default", Find("pump").GetComponent<Animation>().playing);
		Run("wait 5");
		Assert.False(Active("CameraLevel1"));
		Assert.True(Active("RCCMainCamera"));
		Assert.Equal(0f, Position("LevelCompleteDialog").x, 3);
		Assert.False(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_2_LOCKED));
	}

	[Fact]
	public void LevelThreeCutsceneCameraIsSwitchedOffAtTheEnd()
	{
		StartLevel(3);
		Run("send GamePlay okbtn", "wait 1", "send GamePlay ShowAnimation");
		Assert.True(Active("CameraLevel2"));
		Run("wait 10");
		Assert.False(Active("Fire"));
		Assert.False(Active("Water"));
		Assert.False(Active("CameraLevel2"));
		Assert.False(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_4_LOCKED));
	}

	[Fact]
	public void LevelFourGoalOpensTheDropStage()
	{
		StartLevel(4);
		// On level 4 the level-complete dialog stays closed; instead the Level41 stage appears and
		// drop moves from x 0.6 to x -8 over four seconds.
		Run("send GamePlay okbtn", "wait 1", "send GamePlay ShowAnimation", "wait 8.6");
		Assert.True(Active("RCCMainCamera"));
		Assert.False(Active("Walk Anim"));
		Assert.True(Active("Level41"));
		Assert.Equal(0.6f, Position("drop").x, 3);
		Assert.Equal(10f, Position("LevelCompleteDialog").x, 3);
		Run("wait 4");
		Assert.Equal(-8f, Position("drop").x, 3);
	}

	[Fact]
	public void LastLevelGoalShowsTheGameCompleteDialog()
	{
		StartLevel(8);
		Run("send GamePlay okbtn", "wait 1", "send GamePlay ShowAnimation", "wait 10");
		Assert.False(Active("Fire1"));
		Assert.Equal(0f, Position("GameCompleteDialog").x, 3);
		Assert.Equal(10f, Position("LevelCompleteDialog").x, 3);
	}

	[Fact]
	public void NextLevelReloadsTheSceneOnTheFollowingLevel()
	{
		StartLevel(1);
		// The test expects two scene-2 load messages, one from StartLevel and one from the reload
		// on level 2.
		Run("send GamePlay okbtn", "wait 1", "send GamePlay ShowAnimation", "wait 5", "send GamePlay NextLevelBtnUp", "wait 1");
		Assert.Equal(2, Game.i_CurrentLevel);
		Assert.Equal(2, Output("Scene 2 \"Track\" loaded"));
		Assert.True(Active("Level2"));
		Assert.False(Active("Level1"));
		Assert.Equal(38.97f, Position("CurrentMission").z, 3);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void NewLevelInstructionsSwapRootsBeforeTheLevelGoesUp()
	{
		StartLevel(2);
		// A single call swaps the roots, the mission sprite and the current level, with no wait
		// needed.
		Run("send GamePlay ShowNewLevelInstructions");
		Assert.False(Active("Level2"));
		Assert.True(Active("Level3"));
		Assert.Equal(3, Game.i_CurrentLevel);
		Assert.Equal(3, Find("BgMission").GetComponent<tk2dSprite>().spriteId);
	}

	[Fact]
	public void ReplayMenuAndFreeDrive()
	{
		StartLevel(2);
		Run("send GamePlay PauseBtnUp", "wait 1", "send GamePlay ReplayBtnUp", "wait 0.02");
		Assert.Equal(2, Output("Scene 2 \"Track\" loaded"));
		Assert.Equal(2, Game.i_CurrentLevel);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Active("Level2"));

		// Free drive sets game mode 2, hides the arrow, timer and goal, and moves the mission
		// panel to z 99.7.
		Run("send GamePlay FreeLevelUp", "wait 1");
		Assert.Equal(2, Game.i_GameMode);
		Assert.False(Active("MyArrow"));
		Assert.False(Active("TimerBg"));
		Assert.False(Active("Level2"));
		Assert.Equal(99.7f, Position("CurrentMission").z, 3);

		Run("send GamePlay MenuBtnUp", "wait 0.02");
		Assert.Equal(0, Application.loadedLevel);
	}
}
