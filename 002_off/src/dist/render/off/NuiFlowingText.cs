//
// NuiFlowingText.cs
//

using UnityEngine;

public class NuiFlowingText : NuiMultilineText
{
    protected string    m_UnalteredText;

    public NuiFlowingText()
    {
    }

    public override string text
    {
        set
        {
        }
    }

    public float width
    {
        set
        {
        }
    }

    protected override void Sync()
    {
    }

    protected void Init(float width, string text, Vector2 scale, Color colour, float depth)
    {
    }
}
