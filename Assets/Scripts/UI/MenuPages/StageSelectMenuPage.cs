/*
 * Declares a NewMenuPage with an array of StageButton entries, each carrying an int carClass plus
 * its button, label, trophies, garage icon and text, together with a CarClassPopupBox, label
 * strings, car class names and layer depths.
 */
using  UnityEngine;

/// <summary>
/// Stage selection menu page.
/// </summary>
public class StageSelectMenuPage : NewMenuPage
{
    public StuntImageLUT m_StuntImageLUT;
    private NuiPicture m_RootPicture;
    private NuiText m_StuntText, m_GroupText;
    private NuiFlowingText m_DescriptionText;
    private float m_BackgroundDepth, m_ButtonDepth, m_IconDepth, m_TextDepth;
    private StageButton[] m_StageButtons;
    public CarClassPopupBox m_CarClassPopupBox;

    private string CUSTOM, LOCKED, SPORTS, COMPACT, UTILITY, PERSONAL_BEST;
    private string[] m_CarClassNames;
    private bool m_AutoOpenCarClassPopupBox;

    /// <summary>
    /// Set-only: outside code can write the flag but not read it back; the value lives in
    /// m_AutoOpenCarClassPopupBox.
    /// </summary>
    public bool autoOpenCarClassPopupBox
    {
        set
        {
        }
    }

    /// <summary>
    /// Called when the menu page is enabled.
    /// </summary>
    protected override void Start() { }

    private void CreatePage() { }
    /// <summary>
    /// Takes challenge and car class as uint while StageButton.carClass is an int, so passing a
    /// button's class needs a conversion.
    /// </summary>
    private void ProceedToGarage(uint challenge, uint carClass) { }
    private void ProceedToStunt(uint challenge, uint carClass) { }
    private void UpdatePage() { }

    /// <summary>
    /// These override the NewMenuPage hooks that receive the page being moved to or arrived from.
    /// </summary>
    public override void OnMoveFromPage(NewMenuPage nextPage) { }
    public override void OnMoveToPage(NewMenuPage previousPage) { }
    public override void Enable() { }
    public override void Disable() { }

    private class StageButton
    {
        public int carClass;
        public NuiButton button;
        public NuiText label;
        public NuiMultiPicture trophies;
        public NuiPicture garageIcon;
        public NuiText carText;
        public NuiText bestText;
    }
}
