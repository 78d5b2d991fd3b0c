//
// NuiMultiButton.cs
//

using UnityEngine;

/// <summary>
/// A button variant with an index, whose texture names come as a two-dimensional array.
/// </summary>
public class NuiMultiButton : NuiButton
{
    protected int   m_Index;

    public NuiMultiButton()
    {
    }

    public virtual int index
    {
        set
        {
        }
    }

    protected override void SyncSprites()
    {
    }

    protected void Init(string[,] textureNames, float depth)
    {
    }

    private void OnPositionChanged(NuiCamera sender)
    {
    }
}
