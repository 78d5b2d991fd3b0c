//
// NuiTouchArea.cs
//

using UnityEngine;

public partial class NuiTouchArea : NuiBaseControl
{
    protected bool              m_IsActive;
    protected Nui.TouchOffset   m_InactiveTouchOffset;
    protected Nui.TouchOffset   m_ActiveTouchOffset;

    public NuiTouchArea()
    {
    }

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

    protected void CreateTouchBoxes()
    {
    }

    protected void SetupRect(out Rect rect)
    {
        rect = new Rect();
    }

    protected void SyncTouchBoxes()
    {
    }

    protected override void Sync()
    {
    }

    protected override void Update()
    {
    }

    protected void Init(Vector2 size)
    {
    }

    private void OnTouchBegan(TouchBox sender, CustomTouch touch)
    {
    }

    private void OnTouchEnded(TouchBox sender, CustomTouch touch)
    {
    }

    private void OnTouchAborted(TouchBox sender, CustomTouch touch)
    {
    }

    private void OnTouchMoved(TouchBox sender, CustomTouch touch)
    {
    }

    private void OnTouchNotMoved(TouchBox sender, CustomTouch touch)
    {
    }

    private void nui_OnPositionChanged(NuiCamera sender)
    {
    }
}
