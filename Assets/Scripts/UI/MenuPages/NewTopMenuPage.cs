/*
 * Declares the top menu page: popups and the debug and goals pages set from the Inspector,
 * containers for foreground, buttons and shortcuts, the main buttons with labels and notification
 * pictures, a debug touch area, depth and spacing floats, and QuickPlay and InfoBar components.
 */
using  UnityEngine;

/// <summary>
/// Top-level menu page with main buttons (Stunts, Challenges, Leaderboards, etc.).
/// </summary>
public class NewTopMenuPage : NewMenuPage
{
    public WelcomeBackPopupBox m_WelcomeBackPopupBox;
    public TipOfTheDayPopupBox m_TipOfTheDayPopupBox;
    public ComingSoonPopupBox m_ComingSoonPopupBox;
    /// <summary>
    /// Typed as the NewMenuPage base, so any page subclass can be assigned.
    /// </summary>
    public NewMenuPage m_DebugMenuPage;
    public NewMenuPage m_GoalsMenuPage;

    private NuiContainer m_RootContainer;
    private NuiContainer m_ForegroundContainer, m_ButtonsContainer, m_ShortcutsContainer;
    private NuiPicture m_StuntsNotificationPicture, m_ChallengesNotificationPicture;
    private NuiButton m_StuntsButton, m_ChallengesButton, m_OpenFeintButton, m_GameCenterButton, m_AchievementsButton, m_SettingsButton, m_MelsarenButton;
    private NuiText m_MainMenuText, m_StuntsText, m_ChallengesText, m_LeaderboardsText, m_StuntsNotificationText, m_ChallengesNotificationText;
    private NuiTouchArea m_DebugTouchArea;

    private float m_ButtonDepth, m_NotificationDepth, m_TextDepth, m_GothicSpacing;
    private QuickPlay m_QuickPlay;
    private InfoBar m_InfoBar;

    protected override void Start()
    {
    }

    /// <summary>
    /// Parameterless and void, matching QuickPlay.OnPlayButtonClicked, so it can be attached to
    /// QuickPlay's onPlayButtonClicked event.
    /// </summary>
    private void QuickPlayButtonPressed()
    {
    }

    private void CreatePage()
    {
    }

    private void UpdatePage()
    {
    }

    public override void Enable()
    {
    }

    public override void Disable()
    {
    }

    private void CreateForeground()
    {
    }

    private void CreateShortcuts()
    {
    }

    private void CreateMainButtons()
    {
    }
}
