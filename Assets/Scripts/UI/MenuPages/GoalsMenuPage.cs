/*
 * Declares a NewMenuPage subclass that pairs goal records (Goal) with panels of Nui controls
 * (Panel), keeping the goals in an array and the panels in a list. Next to them it holds a
 * NuiCamera with its Transform, a NuiTouchArea, and float fields for a swipe factor and threshold,
 * a camera delta, the camera X position and its min and max limits. Start and Update override the
 * protected virtual hooks of NewMenuPage, and Enable and Disable override its public virtual ones.
 */
using  UnityEngine;
using  System.Collections.Generic;

/// <summary>
/// Goals menu page.
/// </summary>
public class GoalsMenuPage : NewMenuPage
{
    public StuntImageLUT m_StuntImageLUT;
    private NuiContainer m_RootContainer;
    private NuiContainer m_BarContainer;
    private NuiPicture m_BarPicture;
    private NuiContainer m_PanelsContainer;
    /// <summary>
    /// Public, so Unity serializes it and it can be wired in the Inspector, unlike the private
    /// m_CameraTransform below it.
    /// </summary>
    public NuiCamera m_Camera;
    private Transform m_CameraTransform;
    private NuiTouchArea m_TouchArea;
    /// <summary>
    /// m_SwipeFactor and m_FactorThreshold are public and serialized by Unity, so their values come
    /// from the scene or prefab, while m_Factor is private per-instance state.
    /// </summary>
    public float m_SwipeFactor;
    public float m_FactorThreshold;
    private float m_Factor;
    private float m_CameraDelta;
    private float m_CameraDeltaAmount;
    private float m_MaxCameraX, m_MinCameraX;
    private float m_CameraX;

    /// <summary>
    /// Static readonly with no initializer, so it is 0f after type initialization unless a static
    /// constructor assigns it, and it is shared by every instance.
    /// </summary>
    private static readonly float PANEL_WIDTH;
    /// <summary>
    /// Fixed at 0 by its initializer and shared by all instances of the page.
    /// </summary>
    private static readonly int NUM_PANELS = 0;
    private float m_LowThreshold, m_HighThreshold;
    private List<Panel> m_Panels;

    /// <summary>
    /// Goal is a class, so assigning one to Panel.goal shares the object instead of copying its
    /// fields.
    /// </summary>
    private class Goal
    {
        public int index;
        public int goalIndex;
        public string title;
        public string description;
        public string scenario;
        public int stunt;
        public int challenge;
        public int car;
        public int coins;
        public int dollars;
        public int permits;
        public int xppoints;
    }

    /// <summary>
    /// Groups the controls of one panel with the Goal it refers to; RefreshPanel and
    /// PlayButtonClicked each take one Panel.
    /// </summary>
    private class Panel
    {
        public NuiContainer container;
        public NuiPicture background;
        public NuiPicture image;
        public NuiFlowingText title;
        public NuiFlowingText description;
        public NuiContainer rewards;
        public NuiPicture[] rewardBoxes;
        public NuiMultiPicture[] rewardIcons;
        public NuiText[] rewardAmounts;
        public NuiButton button;
        public Goal goal;
    }

    private Goal[] m_Goals;

    /// <summary>
    /// An instance field, not a constant, so it is null until assigned.
    /// </summary>
    private string PLAY;

    /// <summary>
    /// Called when the menu page is enabled.
    /// </summary>
    protected override void Start()
    {
    }

    /// <summary>
    /// Called every frame.
    /// </summary>
    protected override void Update()
    {
    }

    private void CreatePage() { }
    private void CreateSwipeBox() { }
    private void SwipeStarted() { }
    private void SwipeEnded() { }
    private void GetCurrentGoals() { }
    private void CreatePanels() { }
    private void RearrangePanelsLeft() { }
    private void RearrangePanelsRight() { }
    private void RefreshPanels() { }
    private void RefreshPanel(Panel p) { }
    private void RefreshPage() { }
    private void PlayButtonClicked(Panel p) { }
    private void ResetCamera() { }
    public override void Enable() { }
    public override void Disable() { }
}
