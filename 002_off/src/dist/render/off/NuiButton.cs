//
// NuiButton.cs
//

using UnityEngine;

public partial class NuiButton : NuiBaseControl
{
    protected bool                  m_IsDown;
    protected Color                 m_UpColour;
    protected Color                 m_DownColour;
    protected Color                 m_LockedColour;
    protected Nui.TouchOffset       m_UpTouchOffset;
    protected Nui.TouchOffset       m_DownTouchOffset;

    public NuiButton()
    {
    }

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

    protected virtual void CreateTouchBoxes()
    {
    }

    protected virtual void CalculatePositions(Vector2[] positions)
    {
    }

    protected virtual void SyncTouchBoxes()
    {
    }

    protected virtual void SyncSprites()
    {
    }

    protected override void Sync()
    {
    }

    protected override void Update()
    {
    }

    protected void Init(string[] textureNames, float depth)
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

    private void OnTouchActive(TouchBox sender, CustomTouch touch)
    {
    }

    private void OnTouchCancel(TouchBox sender, CustomTouch touch)
    {
    }

    private void nui_OnPositionChanged(NuiCamera sender)
    {
    }
}
