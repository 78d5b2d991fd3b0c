//
// NuiText.cs
//

using UnityEngine;

public class NuiText : NuiBaseControl
{
    protected bool      m_TextChanged;
    protected float     m_Spacing;
    protected string    m_Text;

    public NuiText()
    {
    }

    public float spacing
    {
        set
        {
        }
    }

    public string text
    {
        set
        {
        }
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
