//
// NuiButton.cs
//

using UnityEngine;

public partial class NuiButton : NuiBaseControl
{
    /// <summary>
    /// True from a touch beginning on the box until that touch ends or aborts.
    /// </summary>
    protected bool                  m_IsDown;
    protected Color                 m_UpColour;
    protected Color                 m_DownColour;
    protected Color                 m_LockedColour;
    protected Nui.TouchOffset       m_UpTouchOffset;
    protected Nui.TouchOffset       m_DownTouchOffset;
    protected string                m_Text;

    /// <summary>
    /// Plain delegate fields, unlike the events below, so outside code can assign or call them
    /// directly. onTouchDown and onTouchUp pair with a touch beginning and ending or aborting;
    /// onNuiButton fires only when a touch ends.
    /// </summary>
    public TouchEventHandler        onTouchDown;
    public TouchEventHandler        onTouchUp;
    public TouchEventHandler        onNuiButton;

    public NuiButton()
    {
    }

    public delegate void TouchEventHandler(NuiButton sender, CustomTouch touch);

    public event TouchEventHandler onTouchBegan;

    public event TouchEventHandler onTouchEnded;

    public event TouchEventHandler onTouchAborted;

    public event TouchEventHandler onTouchActive;

    public Color upColour
    {
        set
        {
        }
    }

    public Color downColour
    {
        set
        {
        }
    }

    public Color lockedColour
    {
        set
        {
        }
    }

    public Nui.TouchOffset upTouchOffset
    {
        set
        {
        }
    }

    public Nui.TouchOffset downTouchOffset
    {
        set
        {
        }
    }

    public string text
    {
        set
        {
            m_Text = value;
        }
    }

    /// <summary>
    /// CreateTouchBoxes marks the control dirty, so the box gets its rect from ScreenRect on the
    /// first DispatchTouch.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        CreateTouchBoxes();
    }

    /// <summary>
    /// One box covers the whole button. An override must still leave a box at index 0, because
    /// SyncTouchBoxes writes there.
    /// </summary>
    protected virtual void CreateTouchBoxes()
    {
        TouchBox box = new TouchBox();
        box.onTouchBegan += OnTouchBegan;
        box.onTouchEnded += OnTouchEnded;
        box.onTouchAborted += OnTouchAborted;
        box.onTouchActive += OnTouchActive;
        m_TouchBoxes = new TouchBox[] { box };
        SyncRequired(false);
    }

    protected virtual void CalculatePositions(Vector2[] positions)
    {
    }

    /// <summary>
    /// Runs from Sync, so the box follows every size, scale and position change.
    /// </summary>
    protected virtual void SyncTouchBoxes()
    {
        m_TouchBoxes[0].rect = ScreenRect();
    }

    protected virtual void SyncSprites()
    {
    }

    protected override void Sync()
    {
        SyncTouchBoxes();
        SyncSprites();
    }

    protected override void Update()
    {
    }

    protected void Init(string[] textureNames, float depth)
    {
    }

    /// <summary>
    /// Sets m_IsDown before raising, so handlers see the pressed state. The onTouchDown field fires
    /// before the onTouchBegan event.
    /// </summary>
    private void OnTouchBegan(TouchBox sender, CustomTouch touch)
    {
        m_IsDown = true;
        Raise(onTouchDown, touch);
        Raise(onTouchBegan, touch);
    }

    /// <summary>
    /// A finished press: m_IsDown is cleared, then onTouchUp, onNuiButton and onTouchEnded fire in
    /// that order.
    /// </summary>
    private void OnTouchEnded(TouchBox sender, CustomTouch touch)
    {
        m_IsDown = false;
        Raise(onTouchUp, touch);
        Raise(onNuiButton, touch);
        Raise(onTouchEnded, touch);
    }

    /// <summary>
    /// Releases the button like an ended touch but never raises onNuiButton, so only a touch that
    /// ends counts as a press.
    /// </summary>
    private void OnTouchAborted(TouchBox sender, CustomTouch touch)
    {
        m_IsDown = false;
        Raise(onTouchUp, touch);
        Raise(onTouchAborted, touch);
    }

    private void OnTouchActive(TouchBox sender, CustomTouch touch)
    {
        Raise(onTouchActive, touch);
    }

    /// <summary>
    /// Skips a null handler, so a callback with no subscribers costs nothing. It passes this button
    /// as sender rather than the TouchBox.
    /// </summary>
    private void Raise(TouchEventHandler handler, CustomTouch touch)
    {
        if (handler != null)
        {
            handler(this, touch);
        }
    }

    private void OnTouchCancel(TouchBox sender, CustomTouch touch)
    {
    }

    private void nui_OnPositionChanged(NuiCamera sender)
    {
    }
}
