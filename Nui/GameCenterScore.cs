//
// GameCenterScore.cs
//

using System;
using System.Collections;

/// <summary>
/// Holds one score entry: its category, the raw Int64 value with its formatted text, date, rank,
/// maxRange, and the scoring player's id, alias and friend flag.
/// </summary>
public class GameCenterScore
{
    public string   category;
    public string   formattedValue;
    public Int64    value;
    public DateTime date;
    public string   playerId;
    public int      rank;
    public bool     isFriend;
    public string   alias;
    public int      maxRange;

    public GameCenterScore(Hashtable ht)
    {
    }
}
