// Stand-in for the Unity player's loop: the loaded scene's objects, the frames that run their
// scripts and coroutines, and scene loads. Only the host calls it; the game sees Unity's API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		/// <summary>The host's: fills the scene of that build index with its objects.</summary>
		public static Action<int> buildScene;
		public static string[] sceneNames = new string[0];
		public static bool hasQuit;
		internal static int pendingLevel = -1;
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static readonly List<Routine> routines = new List<Routine>();

		class Routine
		{
			public IEnumerator body;
			public float wait;
		}

		public static void LoadScene(int index)
		{
			objects.Clear();
			started.Clear();
			routines.Clear();
			pendingLevel = -1;
			Application.loadedLevel = index;
			buildScene(index);
			StartScripts();
		}

		/// <summary>Start, once, for each live script; a scene's scripts start before any input reaches them.</summary>
		static void StartScripts()
		{
			foreach (MonoBehaviour script in Scripts())
				if (Live(script) && started.Add(script))
					Call(script, "Start");
		}

		public static void PressKey(KeyCode key)
		{
			keysDown.Add(key);
		}

		/// <summary>One frame: Start for scripts not started, FixedUpdate, Update, coroutines, then a pending load.</summary>
		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			StartScripts();
			foreach (MonoBehaviour script in Scripts())
				if (Live(script) && started.Contains(script))
					Call(script, "FixedUpdate");
			foreach (MonoBehaviour script in Scripts())
				if (Live(script) && started.Contains(script))
					Call(script, "Update");
			foreach (Routine routine in routines.ToList())
			{
				routine.wait -= Time.deltaTime;
				if (routine.wait <= 0)
					Step(routine);
			}
			keysDown.Clear();
			if (pendingLevel >= 0)
				LoadScene(pendingLevel);
		}

		static List<MonoBehaviour> Scripts()
		{
			return objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		static bool Live(MonoBehaviour script)
		{
			return script.enabled && script.gameObject.activeSelf;
		}

		internal static void StartRoutine(IEnumerator body)
		{
			Step(new Routine { body = body });
		}

		static void Step(Routine routine)
		{
			routines.Remove(routine);
			try
			{
				if (!routine.body.MoveNext())
					return;
			}
			catch (Exception e)
			{
				Report(e);
				return;
			}
			WaitForSeconds delay = routine.body.Current as WaitForSeconds;
			routine.wait = delay == null ? 0 : delay.seconds;
			routines.Add(routine);
		}

		/// <summary>Calls a method of that name, of any access, on the script; false when it has none.</summary>
		internal static bool Call(MonoBehaviour script, string methodName, object value = null)
		{
			MethodInfo method = null;
			for (Type type = script.GetType(); method == null && type != null; type = type.BaseType)
				method = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length <= 1);
			if (method == null)
				return false;
			try
			{
				method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
			}
			return true;
		}

		/// <summary>As Unity does, an exception in a script is logged and the frame goes on.</summary>
		static void Report(Exception e)
		{
			Console.WriteLine(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
		}
	}
}
