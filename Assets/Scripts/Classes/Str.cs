//
// Reads back numbers written with ToString(); 0 for "" or text that is no number
//

public static class Str
{
	public static float ToFloat( string s )
	{
		float val;
		// Parsing follows the current culture, as float.ToString() does.
		return float.TryParse( s, out val ) ? val : 0;
	}
	
	public static int ToInt( string s )
	{
		int val;
		// A number outside the int range also gives 0.
		return int.TryParse( s, out val ) ? val : 0;
	}
}
