using UnityEngine;
public class PlayerPrefsX
{
	public static void SetBool(string name, bool booleanValue) {
		// Stored as int 1 or 0, and only 1 reads back as true.
		PlayerPrefs.SetInt(name, booleanValue ? 1 : 0);
	}
	
	// Returns 'true' if the boolean named 'name' was stored as true.
	public static bool GetBool(string name) {
		return PlayerPrefs.GetInt(name) == 1 ? true : false;
	}
	
	// Returns 'defaultValue' if the boolean 'name' doesn't exists,
	// otherwise it returns the stored bool value.
	public static bool GetBool(string name, bool defaultValue) {
		// Without this check a missing key reads as 0, which is false.
		if (PlayerPrefs.HasKey(name)) {
			return GetBool(name);
		}
		return defaultValue;
	}
}
