// The start: does the Unity player's part. It loads scene 0, then plays the player's input from
// standard input, one command a line, and runs the frames.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// A wait turns its seconds into frames of this length: wait 1 runs 50 frames.
	/// </summary>
	public const float frameLength = 0.02f;

	/// <summary>
	/// Start must come first, since it loads the scene; reading stops at the end of input or once
	/// Application.Quit sets Engine.hasQuit.
	/// </summary>
	public static void Main()
	{
		Start();
		string line;
		while (!Engine.hasQuit && (line = Console.ReadLine()) != null)
			Run(line);
	}

	public static void Start()
	{
		// Both are set before LoadScene(0), which calls buildScene.
		Engine.sceneNames = Scenes.names;
		Engine.buildScene = Scenes.Build;
		Engine.LoadScene(0);
	}

	public static void Run(string line)
	{
		// At most four parts, the fourth keeping the rest of the line, so only a send argument may
		// hold spaces.
		string[] words = line.Split(' ', 4, StringSplitOptions.RemoveEmptyEntries);
		string command = words.Length > 0 ? words[0] : "";
		if (command == "send" && words.Length >= 3)
			Send(words[1], words[2], words.Length > 3 ? words[3].Trim() : null);
		else if (command == "key" && words.Length == 2 && Enum.TryParse(words[1], true, out KeyCode key))
			Engine.PressKey(key);
		else if (command == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
		{
			// Seconds are rounded to whole frames: wait 0.1 runs 5, and wait 0.005 runs none.
			for (int frame = (int)Math.Round(seconds / frameLength); frame > 0 && !Engine.hasQuit; frame--)
				Engine.Frame(frameLength);
		}
		else if (command == "show" && words.Length >= 2)
			Show(line.Substring(line.IndexOf("show") + 5));
		else if (command != "")
			Console.WriteLine("Unknown command: " + line + " (send OBJECT METHOD [ARG], key KEY, wait SECONDS, show OBJECT)");
	}

	/// <summary>What a button, a trigger or the physics engine delivers to OBJECT.</summary>
	static void Send(string objectName, string method, string arg)
	{
		GameObject target = GameObject.Find(objectName);
		GameObject other = arg == null ? null : GameObject.Find(arg);
		// An argument that names an active object wins. OnTrigger methods get its Collider, added
		// when missing. OnCollision methods get a Collision naming it. Any other method runs as a
		// click of its button. Only an argument that names no active object is parsed, int before
		// float.
		if (target == null)
			Console.WriteLine("No active object " + objectName);
		else if (arg == null)
			target.SendMessage(method);
		else if (other != null && method.StartsWith("OnTrigger"))
			target.SendMessage(method, other.GetComponent<Collider>() ?? other.AddComponent<Collider>());
		else if (other != null && method.StartsWith("OnCollision"))
			target.SendMessage(method, new Collision { gameObject = other });
		else if (other != null)
		{
			// Holds the clicked object's UIButton, or null if it has none, only while this message
			// runs.
			UIButton.current = other.GetComponent<UIButton>();
			target.SendMessage(method);
			UIButton.current = null;
		}
		else if (int.TryParse(arg, out int whole))
			target.SendMessage(method, whole);
		else if (float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float number))
			target.SendMessage(method, number);
		else
			Console.WriteLine("No active object " + arg);
	}

	/// <summary>
	/// The name is all the text after show and one space, so Main Camera can be shown; unlike Send,
	/// this also finds inactive objects.
	/// </summary>
	static void Show(string name)
	{
		GameObject shown = Engine.objects.FirstOrDefault(o => o.name == name);
		if (shown == null)
		{
			Console.WriteLine("No object " + name);
			return;
		}
		Transform t = shown.transform;
		Console.WriteLine(name + ": active " + shown.activeSelf + ", position " + t.position + ", rotation " + t.rotation + ", scale " + t.localScale);
		// Transform is skipped because its values are printed on the line above.
		foreach (Component component in shown.GetComponents<Component>().Where(c => !(c is Transform)))
		{
			Type type = component.GetType();
			// Public instance members, inherited ones too, except Component's own, so gameObject,
			// transform, tag and name are left out but Behaviour's enabled is listed.
			var values = type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.DeclaringType != typeof(Component))
				.Select(f => f.Name + " " + Text(f.GetValue(component)))
				.Concat(type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.DeclaringType != typeof(Component))
				.Select(p => p.Name + " " + Text(p.GetValue(component))));
			Console.WriteLine("  " + type.Name + ": " + string.Join(", ", values));
		}
	}

	/// <summary>
	/// Objects and components print by name and arrays element by element through this same method,
	/// so two referenced objects print as [A, B].
	/// </summary>
	static string Text(object value)
	{
		if (value is GameObject shown)
			return shown.name;
		if (value is Component component)
			return component.name;
		if (value is Array array)
			return "[" + string.Join(", ", array.Cast<object>().Select(Text)) + "]";
		return value == null ? "null" : value.ToString();
	}
}
