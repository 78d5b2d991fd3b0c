/// <summary>
/// One shared array of stunt ids, null until something assigns it.
/// </summary>
public static class GameData
{
	public static string[] StuntIds;
}
