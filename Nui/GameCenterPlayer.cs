//
// GameCenterPlayer.cs
//

using System.Collections;

/// <summary>
/// Holds one player's id, alias and whether that player is a friend.
/// </summary>
public class GameCenterPlayer
{
    public string playerId;
    public string alias;
    public bool   isFriend;

    public GameCenterPlayer(Hashtable ht)
    {
    }
}
