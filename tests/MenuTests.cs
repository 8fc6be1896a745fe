/*
 * Runs the two menu front ends through the harness: the main menu, with its sliding buttons, quit
 * panel and a level selection that reads PlayerPrefsX lock flags, and the MenuController menu,
 * which keeps progress and bus choice as PlayerPrefs integers. Locks are seeded before a scene
 * load wherever a test depends on them.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void MainMenuSlidesInLocksLevelsPlaysRatesAndQuits()
	{
		Run("wait 1.5");
		Assert.Equal(2.58f, Position("BtnFun").x, 3);
		// On a first start only level 1 is unlocked.
		Assert.False(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_1_LOCKED));
		Assert.True(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_8_LOCKED));

		// Escape opens the quit panel and slides Play out to x -5.5, and quit_No restores both.
		Run("key Escape", "wait 1.5");
		Assert.Equal(1f, Find("Quitpanel").transform.localScale.x, 3);
		Assert.Equal(-5.5f, Position("BtnPlay").x, 3);
		Run("send MainMenu quit_No", "wait 1");
		Assert.Equal(0f, Find("Quitpanel").transform.localScale.x, 3);
		Assert.Equal(2.58f, Position("BtnPlay").x, 3);

		Run("send MainMenu RateBtnUp", "send MainMenu FunBtnUp");
		Assert.Equal(2, Output("OpenURL https://"));
		Run("send MainMenu quit_Yes");
		Assert.True(Engine.hasQuit);
	}

	[Fact]
	public void LaterMenuStartKeepsUnlockedLevels()
	{
		// Loading the menu again must not relock a level that is already unlocked.
		PlayerPrefsX.SetBool(AppConstants.CHECK_LEVEL_2_LOCKED, false);
		Engine.LoadScene(0);
		Assert.False(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_2_LOCKED));
		Assert.True(PlayerPrefsX.GetBool(AppConstants.CHECK_LEVEL_3_LOCKED));
	}

	[Fact]
	public void PlayOpensTheLevelSelectionInMissionMode()
	{
		// PlayBtnUp resets game mode 2 to mission mode 1 before it opens scene 1.
		Game.i_GameMode = 2;
		Run("send MainMenu PlayBtnUp", "wait 0.02");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(1, Game.i_GameMode);
	}

	[Fact]
	public void LevelSelectionLoadsOnlyUnlockedLevels()
	{
		PlayerPrefsX.SetBool(AppConstants.CHECK_LEVEL_3_LOCKED, false);
		Run("send MainMenu PlayBtnUp", "wait 0.02", "wait 1.5");
		Assert.True(Active("Lock2"));
		Assert.False(Active("Lock3"));
		Assert.Equal(0f, Position("one").x, 3);

		// Level 2 is still locked, so picking it changes nothing; level 3 shows the loading screen
		// and an interstitial, and scene 2 loads on the next step.
		Run("send Selection LoadNextlevel 2", "wait 0.02");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(1, Game.i_CurrentLevel);

		Run("send Selection LoadNextlevel 3");
		Assert.True(Active("Loading"));
		Assert.False(Active("BackBtn"));
		Assert.Contains("Admob interstitial shown", output.ToString());
		Run("wait 0.02");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(3, Game.i_CurrentLevel);
	}

	[Fact]
	public void BackLeavesTheLevelSelection()
	{
		Run("send MainMenu PlayBtnUp", "wait 0.02", "send Selection BackBtnUp", "wait 0.02");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void NguiMenuKeepsProgressAndBusChoice()
	{
		Assert.Equal(1, PlayerPrefs.GetInt("levelLocked"));
		Assert.Equal(1, PlayerPrefs.GetInt("Metrobuss"));
		PlayerPrefs.SetInt("levelLocked", 3);
		Engine.LoadScene(0);
		Assert.Equal(3, PlayerPrefs.GetInt("levelLocked"));
		Assert.False(Active("LevelLock3"));
		Assert.True(Active("LevelLock4"));

		Run("send MenuController palyMethod");
		Assert.True(Active("LevelPanel"));
		Assert.False(Active("MenuPanel"));
		// Level 4 is beyond the unlocked level 3, so Currentlevel stays 3.
		Run("send MenuController levelMethod 3", "send MenuController levelMethod 4");
		Assert.Equal(3, PlayerPrefs.GetInt("Currentlevel"));
		Run("send MenuController backButton", "send MenuController backButton2");
		Assert.True(Active("MenuPanel"));
		Assert.False(Active("LevelPanel"));

		Run("send MenuController rateUs", "send MenuController moreGames");
		Assert.Equal(2, Output("OpenURL https://"));
		// Bus 5 is refused and leaves Metrobuss at 1; bus 4 is stored and loads scene 2.
		Run("send MenuController busselection_Method 5", "wait 0.02");
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1, PlayerPrefs.GetInt("Metrobuss"));
		Run("send MenuController busselection_Method 4", "wait 0.02");
		Assert.Equal(4, PlayerPrefs.GetInt("Metrobuss"));
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void NguiQuitEndsTheGame()
	{
		Run("send MenuController quitYes");
		Assert.True(Engine.hasQuit);
	}

	[Fact]
	public void MissingBoolKeyGivesTheDefault()
	{
		// A missing key gives the default, but a stored 2 reads as false rather than the default.
		Assert.True(PlayerPrefsX.GetBool("nothing", true));
		PlayerPrefs.SetInt("two", 2);
		Assert.False(PlayerPrefsX.GetBool("two", true));
	}
}
