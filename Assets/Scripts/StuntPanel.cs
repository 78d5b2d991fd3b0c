/*
 * UI panel for one stunt with a thumbnail, a title, a flowing description and a labelled play
 * button. The stunt number and the button's locked and hidden states are write-only properties.
 */
using UnityEngine;

public class StuntPanel : CustomMonoBehaviour
{
    public delegate void OnPlayButtonPressed();

    /// <summary>
    /// Public, so Unity serializes this image lookup table reference.
    /// </summary>
    public StuntImageLUT m_StuntImageLUT;

    private NewTopGarageMenuPage m_MenuPage;

    private NuiContainer m_Container;

    private NuiPicture m_Background;

    private NuiPicture m_Thumbnail;

    private NuiText m_Title;

    private NuiFlowingText m_Description;

    private NuiButton m_Button;

    private NuiText m_Label;

    private bool m_RefreshRequired;

    private int m_Stunt;

    private bool m_ButtonLocked;

    private bool m_ButtonHidden;

    /// <summary>
    /// Unlike the events in the other panels, this one has no initializer, so it is null until a
    /// handler is added.
    /// </summary>
    public event StuntPanel.OnPlayButtonPressed onPlayButtonPressed;

    public int stunt
    {
        set
        {
        }
    }

    public bool buttonLocked
    {
        set
        {
        }
    }

    public bool buttonHidden
    {
        set
        {
        }
    }

    protected virtual void Start()
    {
    }

    protected virtual void Update()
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

    private void Refresh()
    {
    }

    private void PlayButtonClicked(NuiButton sender, CustomTouch touch)
    {
    }
}
