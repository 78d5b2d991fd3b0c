using  UnityEngine;

/// <summary>
/// Debug menu page for development actions.
/// </summary>
public class DebugMenuPage : NewMenuPage
{
    private NuiContainer m_RootContainer;
    private NuiTextButton m_OpenAll, m_ResetSaveData, m_DecreasePermits;

    /// <summary>
    /// Called when the menu page is enabled.
    /// </summary>
    protected override void Start()
    {
    }

    /// <summary>
    /// Called when the menu page is destroyed.
    /// </summary>
    protected override void OnDestroy()
    {
    }

    /// <summary>
    /// CreatePage and UpdatePage are private, so only this page can trigger them; other code
    /// reaches it through Start, Enable and Disable.
    /// </summary>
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
}
