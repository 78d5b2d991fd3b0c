//
// NuiBaseControl.cs
//

using UnityEngine;
using System;
using System.Collections.Generic;

public abstract class NuiBaseControl : NuiMonoBehaviour
{
    /// <summary>
    /// Shared by every control. Each constructor takes the current value and then increments it, so
    /// the first three controls built get ids 0, 1 and 2.
    /// </summary>
    private static int m_NextInstanceId         = 0;

    protected Transform         m_Transform;
    protected int               m_InstanceId;
    protected string            m_Id;
    /// <summary>
    /// The hit regions that DispatchTouch hands touches to. When this is null, the control takes no
    /// touches itself but still forwards them to its children.
    /// </summary>
    protected TouchBox[]        m_TouchBoxes;
    protected bool              m_MultiTouch;

    protected Sprite[]          m_Sprites;
    protected NuiControlRenderer m_Renderer;
    /// <summary>
    /// The parent setter keeps this list in step with each child's m_Parent. DispatchTouch and
    /// FindDescendant walk it.
    /// </summary>
    protected List<NuiBaseControl> m_Children   = new List<NuiBaseControl>();

    /// <summary>
    /// Set by SyncRequired. In this class only DispatchTouch clears it and calls Sync, so layout
    /// work waits until a touch dispatch next reaches this control.
    /// </summary>
    private bool                m_SyncRequired;
    protected Nui.HorizontalAnchor m_HorizontalAnchor;
    protected Nui.VerticalAnchor   m_VerticalAnchor;
    protected float             m_Depth;
    protected Color             m_Colour            = Color.white;
    protected Vector2           m_Size;
    /// <summary>
    /// Multiplies m_Size in ScreenRect. It starts at (1, 1), so an unscaled control's rect matches
    /// its size.
    /// </summary>
    protected Vector2           m_Scale             = new Vector2(1, 1);
    protected Vector2           m_LocalPosition;
    protected float             m_LocalRotation;
    protected int               m_ZOrderAdjust;

    protected NuiBaseControl    m_Parent;
    protected bool              m_Hidden;
    protected bool              m_Disabled;
    protected bool              m_Locked;

    protected NuiBaseControl()
    {
        m_InstanceId = m_NextInstanceId++;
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

    /// <summary>
    /// Size changes only this control's own rect, so its children are not marked for sync.
    /// </summary>
    public virtual Vector2 size
    {
        set
        {
            m_Size = value;
            SyncRequired(false);
        }
    }

    public virtual Nui.HorizontalAnchor horizontalAnchor
    {
        set
        {
            m_HorizontalAnchor = value;
        }
    }

    public virtual Nui.VerticalAnchor verticalAnchor
    {
        set
        {
            m_VerticalAnchor = value;
        }
    }

    public virtual Vector2 anchorOffset
    {
        set
        {
        }
    }

    /// <summary>
    /// Like size, scale feeds only this control's own rect in ScreenRect. It does not move its
    /// children, so only this control is marked.
    /// </summary>
    public virtual Vector2 scale
    {
        set
        {
            m_Scale = value;
            SyncRequired(false);
        }
    }

    public virtual float depth
    {
        set
        {
            m_Depth = value;
        }
    }

    public virtual Color colour
    {
        set
        {
            m_Colour = value;
        }
    }

    /// <summary>
    /// ScreenRect adds up the local positions of a control and all its ancestors, so moving this
    /// control marks its whole subtree for sync.
    /// </summary>
    public virtual Vector2 localPosition
    {
        set
        {
            m_LocalPosition = value;
            SyncRequired(true);
        }
    }

    public virtual float localRotation
    {
        set
        {
            m_LocalRotation = value;
        }
    }

    /// <summary>
    /// Keeps both sides of the link consistent: it leaves the old parent's m_Children, joins the
    /// new one's, then marks the subtree, because its screen position has changed. Setting null
    /// detaches the control. Setting the same parent again removes and re-adds it, which moves it
    /// to the end of the list and so to last place in touch order.
    /// </summary>
    public virtual NuiBaseControl parent
    {
        set
        {
            if (m_Parent != null)
            {
                m_Parent.m_Children.Remove(this);
            }
            m_Parent = value;
            if (m_Parent != null)
            {
                m_Parent.m_Children.Add(this);
            }
            SyncRequired(true);
        }
    }

    /// <summary>
    /// Raises onHiddenChanged only on a real change, so setting the same value twice fires once. It
    /// does not mark the control for sync.
    /// </summary>
    public virtual bool hidden
    {
        set
        {
            if (m_Hidden != value)
            {
                m_Hidden = value;
                if (onHiddenChanged != null)
                {
                    onHiddenChanged(this);
                }
            }
        }
    }

    public virtual bool hiddenRecursive
    {
        set
        {
        }
    }

    /// <summary>
    /// Raises no event. While set, DispatchTouch skips this control's touch boxes but still passes
    /// touches to its children.
    /// </summary>
    public virtual bool disabled
    {
        set
        {
            m_Disabled = value;
        }
    }

    public virtual bool disabledRecursive
    {
        set
        {
        }
    }

    /// <summary>
    /// In DispatchTouch this has the same effect as disabled: this control's boxes are skipped and
    /// its children are still reached.
    /// </summary>
    public virtual bool locked
    {
        set
        {
            m_Locked = value;
        }
    }

    public virtual bool lockedRecursive
    {
        set
        {
        }
    }

    /// <summary>
    /// The inverse of hidden, routed through its setter, so it raises onHiddenChanged in the same
    /// way.
    /// </summary>
    public bool visible
    {
        set
        {
            hidden = !value;
        }
    }

    public int ZOrderAdjust
    {
        set
        {
            m_ZOrderAdjust = value;
        }
    }

    /// <summary>
    /// Marks this control dirty. With syncChildren it recurses through every descendant: moving a
    /// parent with two children and one grandchild marks all four.
    /// </summary>
    protected void SyncRequired(bool syncChildren)
    {
        m_SyncRequired = true;
        if (syncChildren)
        {
            foreach (NuiBaseControl child in m_Children)
            {
                child.SyncRequired(true);
            }
        }
    }

    protected virtual void Sync()
    {
    }

    /// <summary>
    /// Caches the transform first, because FindChildren walks it.
    /// </summary>
    protected override void Awake()
    {
        m_Transform = transform;
        FindChildren();
    }

    protected virtual void Update()
    {
    }

    protected void FindChildren()
    {
        AdoptControlsUnder(m_Transform);
    }

    /// <summary>
    /// Depth-first walk of the transform hierarchy. The first NuiBaseControl met on each branch
    /// becomes a direct child of this control, and the search stops there, leaving anything deeper
    /// for that control's own FindChildren. Transforms without a control are searched through, so a
    /// control nested under plain objects is still found.
    /// </summary>
    private void AdoptControlsUnder(Transform t)
    {
        for (int i = 0; i < t.childCount; ++i)
        {
            NuiBaseControl control = t.GetChild(i).GetComponent<NuiBaseControl>();
            if (control != null)
            {
                control.parent = this;
            }
            else
            {
                AdoptControlsUnder(t.GetChild(i));
            }
        }
    }

    // The sum of localPosition up the parent chain, its size times its scale
    protected Rect ScreenRect()
    {
        Vector2 position = Vector2.zero;
        // Adds up local positions from this control to the root. A control at (5, 5), under a
        // parent at (10, 0), under a root at (0, 0), lands at (15, 5).
        for (NuiBaseControl control = this; control != null; control = control.m_Parent)
        {
            position += control.m_LocalPosition;
        }
        // Only this control's own size and scale are used; ancestors' scales do not shrink or grow
        // it.
        return new Rect(position.x, position.y, m_Size.x * m_Scale.x, m_Size.y * m_Scale.y);
    }

    // Hands a touch to the touch boxes of this control and its children, unless hidden
    protected void DispatchTouch(CustomTouch touch)
    {
        if (m_Hidden)
        {
            return;
        }
        // Sync runs here, just before the touch boxes are used, so their rects reflect the latest
        // size, scale and position.
        if (m_SyncRequired)
        {
            m_SyncRequired = false;
            Sync();
        }
        if (m_TouchBoxes != null && !m_Disabled && !m_Locked)
        {
            foreach (TouchBox box in m_TouchBoxes)
            {
                box.HandleTouch(touch);
            }
        }
        // Iterates over a copy, so a handler that reparents or adds controls during dispatch does
        // not break the loop. Children still get the touch when this control is disabled or
        // locked, but not when it is hidden, since that case returned above.
        foreach (NuiBaseControl child in m_Children.ToArray())
        {
            child.DispatchTouch(touch);
        }
    }

    /// <summary>
    /// Depth-first search by GameObject name through m_Children. Each child's own name is checked
    /// before its subtree, the first match in list order wins, and it returns null when nothing
    /// matches.
    /// </summary>
    protected NuiBaseControl FindDescendant(string name)
    {
        foreach (NuiBaseControl child in m_Children)
        {
            NuiBaseControl found = child.name == name ? child : child.FindDescendant(name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    public delegate void EventHandler(NuiBaseControl sender);
}
