//
// NuiMultiPicture.cs
//

using UnityEngine;

/// <summary>
/// A picture variant holding a texture index and a flashing flag. Setting flashing only stores the
/// flag and marks nothing for sync.
/// </summary>
public class NuiMultiPicture : NuiPicture
{
    protected int   m_TextureIndex;
    protected bool  m_Flashing;

    public NuiMultiPicture()
    {
    }

    public virtual int textureIndex
    {
        set
        {
        }
    }

    public bool flashing
    {
        set
        {
            m_Flashing = value;
        }
    }

    protected override void Sync()
    {
    }

    protected void Init(string[] textureNames, float depth)
    {
    }
}
