// Stand-in for the rest of UnityEngine that the game calls: scene loads, saved keys, input, time,
// the log, cameras, renderers and animations.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static int loadedLevel;

		/// <summary>Takes effect at the end of the frame, as in Unity.</summary>
		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= Engine.sceneNames.Length)
				Console.WriteLine("Level " + index + " couldn't be loaded because it is not in the build");
			else
				Engine.pendingLevel = index;
		}

		public static void LoadLevel(string name)
		{
			LoadLevel(Array.IndexOf(Engine.sceneNames, name));
		}

		public static AsyncOperation LoadLevelAsync(string name)
		{
			LoadLevel(name);
			return new AsyncOperation();
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("Application.Quit");
			Engine.hasQuit = true;
		}
	}

	public class AsyncOperation
	{
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static int GetInt(string key) { return values.TryGetValue(key, out int value) ? value : 0; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void DeleteAll() { values.Clear(); }
	}

	public enum KeyCode
	{
		C,
		Escape
	}

	/// <summary>A key pressed by the host is down for one frame.</summary>
	public static class Input
	{
		public static bool GetKey(KeyCode key) { return Engine.keysDown.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return Engine.keysDown.Contains(key); }
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
		public static float fixedDeltaTime = 0.02f;
	}

	public static class Screen
	{
		public static int width = 1280;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class Camera : Behaviour
	{
	}

	public class MeshRenderer : Component
	{
		public bool enabled = true;
	}

	/// <summary>Remembers which clip plays.</summary>
	public class Animation : Behaviour
	{
		public string clip = "default";
		public string playing;

		public void Play()
		{
			Play(clip);
		}

		public void Play(string animation)
		{
			playing = animation;
		}

		public void Stop(string animation)
		{
			if (playing == animation)
				playing = null;
		}
	}
}

namespace UnityEngine.UI
{
	/// <summary>Only here so that the namespace exists.</summary>
	public class Text
	{
	}
}
