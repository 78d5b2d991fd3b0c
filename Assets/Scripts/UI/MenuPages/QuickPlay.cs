using  UnityEngine;

/// <summary>
/// UI component that shows a quick-play button on the top menu.
/// </summary>
public class QuickPlay : CustomMonoBehaviour
{
    public StuntImageLUT m_StuntImageLUT;
    private NewTopMenuPage m_MenuPage;
    private NuiContainer m_Container;
    private NuiPicture m_Photo;
    private NuiButton m_Button;
    private NuiText m_ButtonText, m_QuickPlayLabel;

    public delegate void OnPlayButtonClicked();
    /// <summary>
    /// Null when nothing is subscribed, so raising it needs a null check; subscribers stay
    /// referenced until they unsubscribe.
    /// </summary>
    public event OnPlayButtonClicked onPlayButtonClicked;

    /// <summary>
    /// Called when the object is activated.
    /// </summary>
    protected virtual void Start() { }

    /// <summary>
    /// Shows or activates the quick-play UI.
    /// </summary>
    public virtual void Enable() { }

    /// <summary>
    /// Hides the quick-play UI.
    /// </summary>
    public virtual void Disable() { }

    private void Create() { }
    private void Refresh() { }
    /// <summary>
    /// Private and non-virtual unlike Start, so subclasses cannot override it, yet Unity still
    /// calls it every frame.
    /// </summary>
    private void Update() { }
}
