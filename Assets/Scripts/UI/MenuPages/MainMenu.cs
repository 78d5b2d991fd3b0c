/*
 * Declares the main menu controller, a CustomMonoBehaviour broadcast listener that references the
 * top, stunt-select and stage-select pages and exposes a static instance plus static locked-button
 * and locked-text colours shared across the program.
 */
using  UnityEngine;

/// <summary>
/// Main menu controller holding the top-level menu pages and shared colours.
/// </summary>
public class MainMenu : CustomMonoBehaviour, IBroadcastListener
{
    private static MainMenu m_Component;
    public NewMenuPage m_TopPage;
    public NewMenuPage m_StuntSelectPage;
    public NewMenuPage m_StageSelectPage;
    private NuiRoot m_Root;
    private NuiPicture m_Background;
    public static Color m_LockedButtonColour;
    public static Color m_LockedTextColour;
    private bool m_CanShowWelcomePopupBox;
    private int m_stuntscompletedyesterday;
    private static GameObject m_GameObject = null;

    /// <summary>
    /// Returns the static m_Component, which has no initializer and so is null until assigned.
    /// </summary>
    public static MainMenu instance
    {
        get
        {
            return m_Component;
        }
    }

    public void FindPageAndShow(System.Type pageType)
    {
    }

    public void WelcomePopupBoxHasBeenShown()
    {
    }

    protected override void Awake()
    {
    }

    protected virtual void Start()
    {
    }

    protected virtual void OnDestroy()
    {
    }
}
