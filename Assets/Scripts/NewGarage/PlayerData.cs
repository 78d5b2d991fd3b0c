/// <summary>
/// GetTutorialFlags returns tutorial.none every time, so no tutorial flag reads as set.
/// </summary>
public static class PlayerData
{
	public enum tutorial
	{
		none,
		body_customisable
	}

	public static tutorial GetTutorialFlags()
	{
		return tutorial.none;
	}
}
