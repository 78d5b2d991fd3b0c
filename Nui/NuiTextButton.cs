//
// NuiTextButton.cs
//

using UnityEngine;

public partial class NuiTextButton : NuiText
{
    /// <summary>
    /// Keeps the same press state, colours and touch offsets as NuiButton, but derives from
    /// NuiText, so it shares none of NuiButton's code.
    /// </summary>
    protected bool                  m_IsDown;
    protected Color                 m_UpColour;
    protected Color                 m_DownColour;
    protected Color                 m_LockedColour;
    protected Nui.TouchOffset       m_UpTouchOffset;
    protected Nui.TouchOffset       m_DownTouchOffset;

    public NuiTextButton()
    {
    }

    /// <summary>
    /// A delegate type separate from NuiButton's, taking this class as sender, so a NuiButton
    /// handler cannot be attached here.
    /// </summary>
    public delegate void TouchEventHandler(NuiTextButton sender, CustomTouch touch);

    /// <summary>
    /// Only events are offered. There are no delegate fields matching NuiButton's onTouchDown,
    /// onTouchUp or onNuiButton.
    /// </summary>
    public event TouchEventHandler onTouchBegan;

    public event TouchEventHandler onTouchEnded;

    public event TouchEventHandler onTouchAborted;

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

    protected void CreateTouchBoxes()
    {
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

    protected void Init(string text, Vector2 scale, Color[] colours, float depth)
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

    private void nui_OnPositionChanged(NuiCamera sender)
    {
    }
}
