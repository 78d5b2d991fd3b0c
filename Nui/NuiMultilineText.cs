//
// NuiMultilineText.cs
//

using UnityEngine;

/// <summary>
/// A text control that keeps an array of NuiText controls along with alignment, line-spacing and
/// character-spacing settings.
/// </summary>
public class NuiMultilineText : NuiBaseControl
{
    protected NuiText[]             m_TextControls;
    protected int                   m_NumLines;
    protected bool                  m_TextChanged;
    protected Nui.Alignment         m_Alignment;
    protected float                 m_LineSpacingScale;
    protected float                 m_CharacterSpacing;
    protected string                m_Text;

    public NuiMultilineText()
    {
    }

    public virtual Nui.Alignment alignment
    {
        set
        {
        }
    }

    public float lineSpacingScale
    {
        set
        {
        }
    }

    public float characterSpacing
    {
        set
        {
        }
    }

    /// <summary>
    /// Stores the string and sets m_TextChanged. It does not call SyncRequired, so this setter
    /// schedules no sync.
    /// </summary>
    public virtual string text
    {
        set
        {
            m_Text = value;
            m_TextChanged = true;
        }
    }

    protected void UpdateTextControls()
    {
    }

    protected void SyncTextControls()
    {
    }

    protected override void Sync()
    {
    }

    protected void Init(string text, Vector2 scale, Color colour, float depth)
    {
    }
}
