/// <summary>
/// NavigateTo takes an id and returns without doing anything.
/// </summary>
public static class Navigation
{
	public static void NavigateTo( string id )
	{
	}
}
