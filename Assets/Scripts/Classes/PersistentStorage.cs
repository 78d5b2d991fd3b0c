using UnityEngine;

//
// Values that last across a restart, kept in the engine's player prefs
//

public static class PersistentStorage
{
	public static void Write( string key, string value )
	{
		// No Save call is made here; the engine writes the prefs on a normal quit.
		PlayerPrefs.SetString( key, value );
	}
	
	// "" for a key never written
	public static string Read( string key )
	{
		return PlayerPrefs.GetString( key, "" );
	}
}
