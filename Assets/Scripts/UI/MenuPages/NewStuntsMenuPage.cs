/*
 * Declares a NewMenuPage that shows stunts organised as StuntGroup values, each holding an array
 * of Stunt entries, through an array of StuntPanel control sets and a StuntGroupsBar. It also
 * keeps buy and download popup references, a locked box with title and instructions, the selected
 * group index and a BuyStuntInfo record of stunt, cost and cost type.
 */
using  UnityEngine;

/// <summary>
/// Stunts menu page displaying groups of stunts and buy options.
/// </summary>
public class NewStuntsMenuPage : NewMenuPage
{
    public BuyStuntPopupBox m_BuyStuntPopupBox;
    public DownloadStuntPopupBox m_DownloadStuntPopupBox;
    public StuntImageLUT m_StuntImageLUT;
    private NuiContainer m_RootContainer;
    private int m_SelectedStuntGroup;
    private string PLAY, LOCKED, FREE;
    private StuntGroupsBar m_StuntGroupsBar;
    private StuntGroup[] m_StuntGroups;
    private StuntPanel[] m_StuntPanels;
    private NuiContainer m_PanelsContainer;
    private NuiPicture m_LockedBox;
    private NuiText m_LockedBoxTitle;
    private NuiFlowingText m_LockedBoxInstructions;
    private BuyStuntInfo m_BuyStuntInfo;

    private void InitGroupInfo() { }

    /// <summary>
    /// Called when the menu page is enabled.
    /// </summary>
    protected override void Start() { }

    private void CreatePage() { }
    private void CreateLockedBox() { }
    private void RefreshLockedBox() { }
    private void UpdatePage() { }
    private void CreateStuntPanels() { }
    private void RefreshStuntPanels() { }
    public override void Enable() { }
    public override void Disable() { }
    private void ButtonPressed(int index) { }
    private void RefreshStuntPanel(StuntPanel stuntPanel, int groupIndex, int stuntIndex) { }

    private class StuntPanel
    {
        public int m_Index;
        public NuiPicture m_Background;
        public NuiMultiButton m_Button;
        public NuiText m_ButtonText;
        public NuiMultiPicture m_ButtonIcon;
        public NuiContainer m_TrophyContainter;
        public NuiMultiPicture[] m_Trophies;
        public NuiFlowingText m_Title;
        public NuiFlowingText m_Description;
        public NuiPicture m_Image;
    }

    /// <summary>
    /// A struct, so assigning m_BuyStuntInfo copies stunt, cost and cost type together.
    /// </summary>
    private struct BuyStuntInfo
    {
        public int stunt;
        public int cost;
        public StuntDataManager.StuntCostType costType;
    }

    /// <summary>
    /// realIndex is stored apart from the entry's position in its group's stunts array, so the two
    /// need not match.
    /// </summary>
    private struct Stunt
    {
        public string name;
        public string description;
        public int realIndex;
    }

    /// <summary>
    /// StuntGroup is a struct but stunts is an array, so copying a StuntGroup shares the same Stunt
    /// array rather than duplicating it.
    /// </summary>
    private struct StuntGroup
    {
        public string name;
        public Stunt[] stunts;
    }
}
