/*
 * Parses the Properties text asset on the first lookup into a map keyed section/key, then answers
 * from that map. A missing key reads as "" and, through IntValue, as 0. Lines before any [section]
 * header go under the empty section.
 */
using UnityEngine;
using System.Collections.Generic;

//
// The game's properties: [section] and key=value lines of the Properties text file in Resources
//

public static class Properties
{
	private static Dictionary<string, string> m_Values;
	
	public static string StringValue( string section, string key )
	{
		if ( m_Values == null )
		{
			Load();
		}
		string val;
		return m_Values.TryGetValue( section + "/" + key, out val ) ? val : "";
	}
	
	public static int IntValue( string section, string key )
	{
		return Str.ToInt( StringValue( section, key ) );
	}
	
	private static void Load()
	{
		m_Values = new Dictionary<string, string>();
		string section = "";
		foreach ( string raw in ( (TextAsset)Resources.Load( "Properties" ) ).text.Split( '\n' ) )
		{
			string line = raw.Trim();
			int eq = line.IndexOf( '=' );
			if ( line.StartsWith( "[" ) && line.EndsWith( "]" ) )
			{
				section = line.Substring( 1, line.Length - 2 );
			}
			else if ( eq > 0 )
			{
				// A repeated key keeps its last value, so "speed = 4" under [car] stores "4" at
				// "car/speed".
				m_Values[section + "/" + line.Substring( 0, eq ).Trim()] = line.Substring( eq + 1 ).Trim();
			}
		}
	}
}
