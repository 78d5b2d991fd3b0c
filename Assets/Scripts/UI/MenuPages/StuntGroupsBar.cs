using  UnityEngine;

/// <summary>
/// UI component that displays the stunt groups bar (section buttons for stunt categories).
/// </summary>
public class StuntGroupsBar : CustomMonoBehaviour
{
    private NewStuntsMenuPage m_StuntsMenuPage;
    private NuiContainer m_RootContainer, m_GroupBarContainer, m_GroupBarTextContainer;
    private NuiPicture m_GroupBarPicture;
    private NuiTextButton[] m_GroupBarTextButtons;
    private NuiPicture[] m_GroupNotificationPicture, m_GroupLockedPicture, m_GroupBronzePicture, m_GroupSilverPicture, m_GroupGoldPicture;
    private NuiText[] m_LittleButtonText, m_TrophyText;

    private float m_GroupBarTextTotalWidth;
    private float m_GroupBarTextCameraDelta;
    private float m_GroupBarTextCameraDeltaAmount;
    /// <summary>
    /// Kept apart from NewStuntsMenuPage's own m_SelectedStuntGroup, so the two indexes differ
    /// unless both are updated.
    /// </summary>
    private int m_SelectedStuntGroup;
    private NuiTouchArea m_GroupBarTouchArea;

    public float m_SwipeFactor;
    public float m_FactorThreshold;
    private float m_Factor;
    private float m_MaxCameraX;

    public delegate void OnSelectedGroupChanged(int selectedGroup);
    /// <summary>
    /// Raised with a group index; it is null until a listener subscribes, and listeners stay
    /// referenced until they unsubscribe.
    /// </summary>
    public event OnSelectedGroupChanged onSelectedGroupChanged;

    /// <summary>
    /// Called when the object is activated.
    /// </summary>
    protected virtual void Start() { }

    /// <summary>
    /// Makes the object visible.
    /// </summary>
    public virtual void Enable() { }

    /// <summary>
    /// Hides the object.
    /// </summary>
    public virtual void Disable() { }

    private void AdjustCameraPosition(int stuntGroup) { }
    private void CreateGroupBar() { }
    private void UpdateGroupBarText() { }
    private void CreateSwipeBoxForBar() { }
}
