//
// NuiContainer.cs
//

using UnityEngine;

/// <summary>
/// A control that adds a stored position value and a destroy-on-leave flag. Both setters only store
/// the value and mark nothing for sync.
/// </summary>
public class NuiContainer : NuiBaseControl
{
    protected float     m_Position;
    protected bool      m_DestroyOnLeave;

    public NuiContainer()
    {
    }

    public float position
    {
        set
        {
            m_Position = value;
        }
    }

    public bool destroyOnLeave
    {
        set
        {
            m_DestroyOnLeave = value;
        }
    }
}
