/*
 * Declares a NewMenuPage for control settings: Touch, TouchAndDrag and Accelerometer buttons, a
 * minus and plus pair with slider and text for sensitivity, and fields holding the chosen
 * Settings.ControlType and sensitivity value.
 */
using  UnityEngine;

/// <summary>
/// Settings page for touch/drag/accelerometer sensitivity and control type.
/// </summary>
public class NewSettingsMenuPage : NewMenuPage
{
    private NuiContainer m_RootContainer;
    private NuiMultilineText m_Title;
    private NuiTextButton m_Touch;
    private NuiTextButton m_TouchAndDrag;
    private NuiTextButton m_Accelerometer;
    private NuiContainer m_SensitivityContainer;
    private NuiTextButton m_Minus;
    private NuiTextButton m_Plus;
    private NuiText m_Sensitivity;
    private NuiSlider m_SensitivitySlider;
    private Settings.ControlType m_ControlType;
    private float m_SensitivityValue;

    protected override void Start() { }
    private void CreatePage() { }
    private void UpdatePage() { }
    public override void Enable() { }
    public override void Disable() { }
}
