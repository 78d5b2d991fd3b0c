//
// NuiPicture.cs
//

using UnityEngine;

public class NuiPicture : NuiBaseControl
{
    protected string    m_TextureName;
    /// <summary>
    /// Tint starts white and opacity at 1, the neutral values.
    /// </summary>
    protected Color     m_Tint              = Color.white;
    protected float     m_Opacity           = 1.0f;
    protected Vector2   m_Offset;
    protected float     m_Rotation;

    public NuiPicture()
    {
    }

    /// <summary>
    /// Like the other setters here, this only stores the value. None of them calls SyncRequired,
    /// unlike size or localPosition on the base class.
    /// </summary>
    public Color tint
    {
        set
        {
            m_Tint = value;
        }
    }

    public float opacity
    {
        set
        {
            m_Opacity = value;
        }
    }

    public Vector2 offset
    {
        set
        {
            m_Offset = value;
        }
    }

    public float rotation
    {
        set
        {
            m_Rotation = value;
        }
    }

    // Art is a blank placeholder: the texture is known by its name
    public void Image(string section, string key)
    {
        // Stores the name found by section and key. The control is not marked for sync.
        m_TextureName = Properties.StringValue(section, key);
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
