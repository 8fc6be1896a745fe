using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the host from a clean state, as a new launch of the game, and plays commands
/// through it. The engine stand-in is static, so tests run one at a time.
/// </summary>
public abstract class GameTest
{
	protected readonly StringWriter output = new StringWriter();

	protected GameTest()
	{
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		AudioListener.pause = false;
		Engine.hasQuit = false;
		move.kinematic = false;
		typeof(GameManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		Console.SetOut(output);
		Host.Start();
	}

	protected static void Run(params string[] commands)
	{
		foreach (string command in commands)
			Host.Run(command);
	}

	/// <summary>From the main menu through the level selection into the gameplay scene.</summary>
	protected static void StartLevel(int level)
	{
		PlayerPrefsX.SetBool("LEVEL_" + level + "_LOCKED", false);
		Run("send MainMenu PlayBtnUp", "wait 0.02", "send Selection LoadNextlevel " + level, "wait 0.02");
	}

	protected static GameObject Find(string name)
	{
		return Engine.objects.First(o => o.name == name);
	}

	protected static Vector3 Position(string name)
	{
		return Find(name).transform.position;
	}

	protected static bool Active(string name)
	{
		return Find(name).activeSelf;
	}

	/// <summary>How many times the line was printed.</summary>
	protected int Output(string line)
	{
		return output.ToString().Split(line).Length - 1;
	}

	protected static GameManager Game
	{
		get { return GameManager.Instance; }
	}
}
