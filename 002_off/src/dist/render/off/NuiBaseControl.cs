//
// NuiBaseControl.cs
//

using UnityEngine;
using System;
using System.Collections.Generic;

public abstract class NuiBaseControl : NuiMonoBehaviour
{
    private static int m_NextInstanceId         = 0;

    protected Transform         m_Transform;
    protected int               m_InstanceId;
    protected string            m_Id;
    protected TouchBox[]        m_TouchBoxes;
    protected bool              m_MultiTouch;

    protected Sprite[]          m_Sprites;
    protected NuiControlRenderer m_Renderer;
    protected List<NuiBaseControl> m_Children;

    private bool                m_SyncRequired;
    protected Nui.HorizontalAnchor m_HorizontalAnchor;
    protected Nui.VerticalAnchor   m_VerticalAnchor;
    protected float             m_Depth;
    protected Color             m_Colour;

    protected NuiBaseControl    m_Parent;
    protected bool              m_Hidden;
    protected bool              m_Disabled;
    protected bool              m_Locked;

    protected NuiBaseControl()
    {
    }

    public event EventHandler onHiddenChanged;

    public event EventHandler onDisabledChanged;

    public event EventHandler onLockedChanged;

    public bool multiTouch
    {
        set
        {
        }
    }

    public virtual Vector2 size
    {
        set
        {
        }
    }

    public virtual Nui.HorizontalAnchor horizontalAnchor
    {
        set
        {
        }
    }

    public virtual Nui.VerticalAnchor verticalAnchor
    {
        set
        {
        }
    }

    public virtual Vector2 anchorOffset
    {
        set
        {
        }
    }

    public virtual Vector2 scale
    {
        set
        {
        }
    }

    public virtual float depth
    {
        set
        {
        }
    }

    public virtual Color colour
    {
        set
        {
        }
    }

    public virtual Vector2 localPosition
    {
        set
        {
        }
    }

    public virtual float localRotation
    {
        set
        {
        }
    }

    public virtual NuiBaseControl parent
    {
        set
        {
        }
    }

    public virtual bool hidden
    {
        set
        {
        }
    }

    public virtual bool hiddenRecursive
    {
        set
        {
        }
    }

    public virtual bool disabled
    {
        set
        {
        }
    }

    public virtual bool disabledRecursive
    {
        set
        {
        }
    }

    public virtual bool locked
    {
        set
        {
        }
    }

    public virtual bool lockedRecursive
    {
        set
        {
        }
    }

    protected void SyncRequired(bool syncChildren)
    {
    }

    protected virtual void Sync()
    {
    }

    protected override void Awake()
    {
    }

    protected virtual void Update()
    {
    }

    protected void FindChildren()
    {
    }

    public delegate void EventHandler(NuiBaseControl sender);
}
