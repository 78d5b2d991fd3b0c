/// <summary>
/// Broadcast for pause menu options.
/// </summary>
public class PauseMenuBroadcast : GenericBroadcast<PauseMenuBroadcast.Content>
{
    public PauseMenuBroadcast(PauseMenuBroadcast.Content content)
    {
    }

    /// <summary>
    /// Values run None = 0 to MainMenu = 5 in declaration order, so reordering or inserting members
    /// renumbers them.
    /// </summary>
    public enum Content : int
    {
        None,
        Continue,
        Restart,
        Settings,
        Garage,
        MainMenu
    }
}
