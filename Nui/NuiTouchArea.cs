//
// NuiTouchArea.cs
//

using UnityEngine;

public partial class NuiTouchArea : NuiBaseControl
{
    /// <summary>
    /// True from a touch beginning on the area until that touch ends or aborts.
    /// </summary>
    protected bool              m_IsActive;
    protected Nui.TouchOffset   m_InactiveTouchOffset;
    protected Nui.TouchOffset   m_ActiveTouchOffset;

    public NuiTouchArea()
    {
    }

    public delegate void TouchEventHandler(NuiTouchArea sender, CustomTouch touch);

    public event TouchEventHandler onTouchBegan;

    public event TouchEventHandler onTouchEnded;

    public event TouchEventHandler onTouchAborted;

    public event TouchEventHandler onTouchMoved;

    public event TouchEventHandler onTouchNotMoved;

    public Nui.TouchOffset inactiveTouchOffset
    {
        set
        {
        }
    }

    public Nui.TouchOffset activeTouchOffset
    {
        set
        {
        }
    }

    /// <summary>
    /// CreateTouchBoxes marks the area dirty, so the first DispatchTouch sets the box rect.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        CreateTouchBoxes();
    }

    /// <summary>
    /// Unlike NuiButton, this subscribes to moved and not-moved events rather than an active event.
    /// It is not virtual, so a subclass cannot swap in other boxes.
    /// </summary>
    protected void CreateTouchBoxes()
    {
        TouchBox box = new TouchBox();
        box.onTouchBegan += OnTouchBegan;
        box.onTouchEnded += OnTouchEnded;
        box.onTouchAborted += OnTouchAborted;
        box.onTouchMoved += OnTouchMoved;
        box.onTouchNotMoved += OnTouchNotMoved;
        m_TouchBoxes = new TouchBox[] { box };
        SyncRequired(false);
    }

    protected void SetupRect(out Rect rect)
    {
        // The rect is an out parameter, so a caller can pass a box's rect field and have it
        // written in place.
        rect = ScreenRect();
    }

    protected void SyncTouchBoxes()
    {
        // Needs CreateTouchBoxes to have run first; with no boxes, index 0 does not exist.
        SetupRect(out m_TouchBoxes[0].rect);
    }

    protected override void Sync()
    {
        SyncTouchBoxes();
    }

    protected override void Update()
    {
    }

    protected void Init(Vector2 size)
    {
    }

    /// <summary>
    /// Sets m_IsActive before raising, so handlers see the area as active.
    /// </summary>
    private void OnTouchBegan(TouchBox sender, CustomTouch touch)
    {
        m_IsActive = true;
        Raise(onTouchBegan, touch);
    }

    private void OnTouchEnded(TouchBox sender, CustomTouch touch)
    {
        m_IsActive = false;
        Raise(onTouchEnded, touch);
    }

    /// <summary>
    /// Clears the active state just as an ended touch does, but raises its own event so callers can
    /// tell the two apart.
    /// </summary>
    private void OnTouchAborted(TouchBox sender, CustomTouch touch)
    {
        m_IsActive = false;
        Raise(onTouchAborted, touch);
    }

    /// <summary>
    /// Moved and not-moved events pass through without changing m_IsActive.
    /// </summary>
    private void OnTouchMoved(TouchBox sender, CustomTouch touch)
    {
        Raise(onTouchMoved, touch);
    }

    private void OnTouchNotMoved(TouchBox sender, CustomTouch touch)
    {
        Raise(onTouchNotMoved, touch);
    }

    /// <summary>
    /// Skips a null handler, so events with no subscribers are ignored. The sender is the area, not
    /// the TouchBox.
    /// </summary>
    private void Raise(TouchEventHandler handler, CustomTouch touch)
    {
        if (handler != null)
        {
            handler(this, touch);
        }
    }

    private void nui_OnPositionChanged(NuiCamera sender)
    {
    }
}
