//
// GameCenterAchievementMetadata.cs
//

public class GameCenterAchievementMetadata
{
}
