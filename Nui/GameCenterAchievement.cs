//
// GameCenterAchievement.cs
//

public class GameCenterAchievement
{
}
