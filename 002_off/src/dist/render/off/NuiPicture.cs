//
// NuiPicture.cs
//

using UnityEngine;

public class NuiPicture : NuiBaseControl
{
    public NuiPicture()
    {
    }

    protected void CalculatePositions(Vector2[] positions)
    {
    }

    protected void SyncSprites()
    {
    }

    protected override void Sync()
    {
    }

    protected void Init(string textureName, float depth, float uMinShift, float uMaxShift, float vMinShift, float vMaxShift)
    {
    }

    protected void Init(string textureName, float depth)
    {
    }
}
