/*
 * UI component for choosing car parts of one type. Each entry is an Element with a button, a part
 * label, a star row and an overlay, and a buy panel holds the chosen part's index, level and buy
 * or upgrade flags. A RefreshFlags field holds bits naming what changed, while the vehicle class,
 * part type and selected part are write-only properties. Swiping goes through a touch area with
 * swipe factors and a camera transform that has min and max Y values. Four events report using or
 * buying a part and showing or hiding the buy panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PartChooser : CustomMonoBehaviour
{
    /// <summary>
    /// Shared by onUsePart and onBuyPart: part type, part index and level.
    /// </summary>
    public delegate void EventHandler(CarPartData.carpartType partType, int index, int level);

    /// <summary>
    /// Same arguments as EventHandler with a leading flag for whether buying is allowed;
    /// BuyPanelShown has this signature.
    /// </summary>
    public delegate void ShowBuyPanelEventHandler(bool buyAllowed, CarPartData.carpartType partType, int index, int level);

    /// <summary>
    /// Carries only part type and index, with no level; BuyPanelHidden matches it.
    /// </summary>
    public delegate void HideBuyPanelEventHandler(CarPartData.carpartType partType, int index);

    /// <summary>
    /// Flags lets values combine with bitwise OR. Each named value except None and All is a single
    /// bit, as the binary comments show, and All is 255, the OR of all eight. Example:
    /// PartTypeChanged | OnShowPanel is 2 + 64 = 66, and ANDing that with CurrentPartChanged (4)
    /// gives 0, so that bit is not set.
    /// </summary>
    [Flags]
    protected enum RefreshFlags
    {
        None = 0,
        //	00000000000000000000000000000000
        VehicleClassChanged = 1,
        //	00000000000000000000000000000001
        PartTypeChanged = 2,
        //	00000000000000000000000000000010
        CurrentPartChanged = 4,
        //	00000000000000000000000000000100
        ContainerEnabled = 8,
        //	00000000000000000000000000001000
        ComponentEnabled = 16,
        //	00000000000000000000000000010000
        OnHidePanel = 32,
        //	00000000000000000000000000100000
        OnShowPanel = 64,
        //	00000000000000000000000001000000
        NutsOrDollarsIncreased = 128,
        //	00000000000000000000000010000000
        All = 255
        //	00000000000000000000000011111111
    }

    /// <summary>
    /// Controls for one entry: a button with its icon and label, a part label, a star row and an
    /// overlay with its own icon.
    /// </summary>
    private class Element
    {
        public NuiContainer container;
        public NuiMultiPicture background;
        public NuiText partLabel;
        public NuiMultiButton button;
        public NuiMultiPicture buttonIcon;
        public NuiText buttonLabel;
        public NuiContainer starContainer;
        public NuiMultiPicture[] stars;
        public NuiPicture overlay;
        public NuiMultiPicture overlayIcon;
    }

    /// <summary>
    /// Mixes panel state (active flag, part index, level, whether buying is allowed, whether it is
    /// an upgrade) with the panel's controls.
    /// </summary>
    private class BuyPanel
    {
        public bool isActive;
        public int partIndex;
        public int level;
        public bool allowBuy;
        public bool isUpgrade;
        public NuiContainer container;
        public NuiPicture background;
        public NuiText title;
        public NuiFlowingText description;
        public NuiText buttonInfo;
        public NuiButton buyButton;
        public NuiText buyButtonLabel;
        public NuiMultiPicture buyButtonIcon;
        public NuiButton backButton;
        public NuiContainer starContainer;
        public NuiMultiPicture[] stars;
    }

    private CarPartData.vehicleClasses m_VehicleClass;

    private CarPartData.carpartType m_PartType;

    private int m_CurrentPartSelected;

    /// <summary>
    /// Protected, so subclasses can read and change the bits directly.
    /// </summary>
    protected PartChooser.RefreshFlags m_RefreshFlags;

    private NewTopGarageMenuPage m_MenuPage;

    private NuiContainer m_Container;

    private NuiPicture m_Background;

    private NuiText m_Title;

    private NuiContainer m_ElementsContainer;

    private PartChooser.BuyPanel m_BuyPanel;

    private List<PartChooser.Element> m_Elements;

    private int m_PartCount;

    private NuiTouchArea m_TouchArea;

    /// <summary>
    /// Public, so Unity serializes both; the 0.1 and 0.2 here are only defaults that a scene or
    /// prefab can override.
    /// </summary>
    public float m_SwipeFactor = 0.1f;

    public float m_FactorThreshold = 0.2f;

    private float m_Factor;

    private float m_ScrollingCameraDelta;

    private float m_ScrollingCameraDeltaAmount;

    private Transform m_ScrollingCameraTransform;

    private float m_MaxScrollingCameraY;

    private float m_MinScrollingCameraY;

    private static readonly float ELEMENT_STEP;

    private static readonly int MAX_PART_LEVEL;

    private static readonly int NUM_STARS;

    /// <summary>
    /// All four events start with an empty delegate, so none is ever null and each can be raised
    /// with no subscribers.
    /// </summary>
    public event PartChooser.EventHandler onUsePart = delegate { };

    public event PartChooser.EventHandler onBuyPart = delegate { };

    public event PartChooser.ShowBuyPanelEventHandler onShowBuyPanel = delegate { };

    public event PartChooser.HideBuyPanelEventHandler onHideBuyPanel = delegate { };

    public CarPartData.vehicleClasses vehicleClass
    {
        set
        {
        }
    }

    public CarPartData.carpartType partType
    {
        set
        {
        }
    }

    public int currentPartSelected
    {
        set
        {
        }
    }

    /// <summary>
    /// Display strings are instance fields rather than constants, so each component has its own
    /// copy.
    /// </summary>
    private string USE = "Use";

    private string LEVEL = "Level";

    private string PART_INFO = "Part Information";

    private string UPGRADE = "Upgrade Part";

    private string BUY_UPGRADE = "Buy Upgrade";

    private string BUY_PART = "Buy Part";

    private string PART_SELECT = "Part Selector";

    private void SetRefreshFlag(PartChooser.RefreshFlags flag)
    {
    }

    private void ClearRefreshFlags()
    {
    }

    protected virtual void Start()
    {
    }

    private void OnDestroy()
    {
    }

    private void PurchaseSucceeded(int obj)
    {
    }

    protected virtual void Update()
    {
    }

    public void RepositionCarParts()
    {
    }

    public virtual void Enable()
    {
    }

    public virtual void Disable()
    {
    }

    private void Create()
    {
    }

    private void CreateSwipeBox()
    {
    }

    private void SwipeStarted()
    {
    }

    private void SwipeEnded()
    {
    }

    private void RefreshElement(PartChooser.Element e, int index)
    {
    }

    private void ResetScrollingCamera()
    {
    }

    private void AdjustScrollingCameraForSelectedPart(bool onlyWhenNotInView)
    {
    }

    private void Refresh()
    {
    }

    private void RefreshBuyPanel()
    {
    }

    private void RefreshButtons()
    {
    }

    private void ButtonClicked(int index)
    {
    }

    private void ContainerEnabled(NuiBaseControl sender)
    {
    }

    /// <summary>
    /// All five touch handlers share the NuiTouchArea and CustomTouch signature.
    /// </summary>
    private void TouchPressed(NuiTouchArea sender, CustomTouch touch)
    {
    }

    private void TouchDragged(NuiTouchArea sender, CustomTouch touch)
    {
    }

    private void TouchReleased(NuiTouchArea sender, CustomTouch touch)
    {
    }

    private void TouchCancelled(NuiTouchArea sender, CustomTouch touch)
    {
    }

    private void TouchExited(NuiTouchArea sender, CustomTouch touch)
    {
    }

    /// <summary>
    /// Both button handlers take the NuiButton sender and the CustomTouch.
    /// </summary>
    private void BuyButtonClicked(NuiButton sender, CustomTouch touch)
    {
    }

    private void BackButtonClicked(NuiButton sender, CustomTouch touch)
    {
    }

    private void BuyPanelShown(bool buyAllowed, CarPartData.carpartType partType, int index, int level)
    {
    }

    private void BuyPanelHidden(CarPartData.carpartType partType, int index)
    {
    }
}
