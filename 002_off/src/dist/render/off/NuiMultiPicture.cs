//
// NuiMultiPicture.cs
//

using UnityEngine;

public class NuiMultiPicture : NuiPicture
{
    protected int   m_TextureIndex;

    public NuiMultiPicture()
    {
    }

    public virtual int textureIndex
    {
        set
        {
        }
    }

    protected override void Sync()
    {
    }

    protected void Init(string[] textureNames, float depth)
    {
    }
}
