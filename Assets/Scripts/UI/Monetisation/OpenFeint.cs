/// <summary>
/// OpenFeint client interface.
/// </summary>
public partial class OpenFeint
{
    /// <summary>
    /// OpenFeint dashboard page identifiers.
    /// </summary>
    public enum eDashboardPage
    {
        /// <summary>
        /// No explicit values are given, so members number from 0: Main is 0, Leaderboards 1, on to
        /// SwitchUser at 8.
        /// </summary>
        Main,
        Leaderboards,
        Achievements,
        Challenges,
        FindFriends,
        WhosPlaying,
        GlobalChatRooms,
        GameChatRooms,
        SwitchUser
    }
}

/// <summary>
/// Static wrapper for OpenFeint methods.
/// </summary>
public static class OF
{
    /// <summary>
    /// Two overloads take the achievement id as either a string or a long.
    /// </summary>
    public static void UnlockAchievement(string achievementId) { }
    public static void UnlockAchievement(long achievementId) { }
    /// <summary>
    /// Score and leaderboard id are long, with a separate display text and a silently flag.
    /// </summary>
    public static void SubmitHighScore(long score, string displayText, long leaderboardId, bool silently) { }
    public static void LaunchDashboard(OpenFeint.eDashboardPage dashboardPage) { }
    /// <summary>
    /// Progress is given as an int percentage, with a flag for showing a notification.
    /// </summary>
    public static void UpdateAchievement(long achievementId, int percentageComplete, bool showNotification) { }
    public static void InGameNotification(string message, string imageName) { }
    public static void SendSocialNotification(string text, string imageIdentifierName) { }
}
