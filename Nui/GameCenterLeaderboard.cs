//
// GameCenterLeaderboard.cs
//

public class GameCenterLeaderboard
{
}
