//
// NuiSlider.cs
//

using UnityEngine;

/// <summary>
/// A slider made of a NuiTouchArea and a NuiButton. The handlers below take the area's began, ended
/// and moved events and the button's moved event.
/// </summary>
public class NuiSlider : NuiBaseControl
{
    protected NuiTouchArea  m_TouchArea;
    protected NuiButton     m_Button;
    protected bool          m_IsActive;
    protected Nui.Orientation m_Orientation;

    /// <summary>
    /// The value range defaults to 0 to 1, and m_Value starts at 0, the bottom of that range.
    /// </summary>
    private float           m_Min           = 0.0f;
    private float           m_Max           = 1.0f;
    protected float         m_Value         = 0.0f;
    protected Nui.TouchOffset m_TouchOffset;

    public NuiSlider()
    {
    }

    /// <summary>
    /// Raised with the slider as sender. It uses the slider's own EventHandler delegate, which
    /// hides the base class delegate of the same name.
    /// </summary>
    public event EventHandler onValueChanged;

    public float currentValue
    {
        set
        {
        }
    }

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

    /// <summary>
    /// These overrides replace the base setters entirely, so the base fields are not written and
    /// onHiddenChanged is not raised from here.
    /// </summary>
    public override bool hidden
    {
        set
        {
        }
    }

    public override bool disabled
    {
        set
        {
        }
    }

    public override bool locked
    {
        set
        {
        }
    }

    public Nui.TouchOffset touchOffset
    {
        set
        {
        }
    }

    protected override void Sync()
    {
    }

    protected override void Update()
    {
    }

    protected void Init(Nui.Orientation orientation, float length, string[] textureNames, float depth)
    {
    }

    private void OnContainerTouchBegan(NuiTouchArea sender, CustomTouch touch)
    {
    }

    private void OnContainerTouchEnded(NuiTouchArea sender, CustomTouch touch)
    {
    }

    private void OnContainerMoved(NuiTouchArea sender, CustomTouch touch)
    {
    }

    private void OnButtonMoved(NuiButton sender, CustomTouch touch)
    {
    }

    public delegate void EventHandler(NuiSlider sender);
}
