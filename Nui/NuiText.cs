//
// NuiText.cs
//

using UnityEngine;

public class NuiText : NuiBaseControl
{
    protected bool      m_TextChanged;
    protected float     m_Spacing;
    protected string    m_Text;
    protected NuiTransform.Direction m_HorizontalAlignment;
    protected NuiTransform.Direction m_VerticalAlignment;
    protected bool      m_Tiled;

    public NuiText()
    {
    }

    public float spacing
    {
        set
        {
        }
    }

    /// <summary>
    /// Stores the text and flags it as changed, but does not mark the control for sync.
    /// </summary>
    public string text
    {
        set
        {
            m_Text = value;
            m_TextChanged = true;
        }
    }

    /// <summary>
    /// labelText and SetText both route through text, so all three paths set m_TextChanged.
    /// </summary>
    public string labelText
    {
        set
        {
            text = value;
        }
    }

    public void SetText(string text)
    {
        this.text = text;
    }

    public void SetPosition(Point position)
    {
        // Converts the Point to a Vector2 and goes through localPosition, so this text and any
        // children are marked for sync.
        localPosition = new Vector2(position.x, position.y);
    }

    /// <summary>
    /// Stores both directions without scheduling a sync.
    /// </summary>
    public void SetAlignment(NuiTransform.Direction horizontal, NuiTransform.Direction vertical)
    {
        m_HorizontalAlignment = horizontal;
        m_VerticalAlignment = vertical;
    }

    public void SetTiled(bool tiled)
    {
        m_Tiled = tiled;
    }

    protected void SyncSprites()
    {
    }

    protected override void Sync()
    {
    }

    protected void Init(string text, Vector2 scale, Color colour, float depth)
    {
    }
}
