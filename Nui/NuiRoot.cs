//
// NuiRoot.cs
//

using UnityEngine;

public class NuiRoot : NuiBaseControl
{
    public NuiRoot()
    {
    }

    /// <summary>
    /// Read live from Screen on every call, so it follows changes in resolution.
    /// </summary>
    public static int s_Width
    {
        get
        {
            return Screen.width;
        }
    }

    public bool destroyed
    {
        get
        {
            // Uses Unity's overloaded bool conversion, which turns false once the object has been
            // destroyed, so this reads true after Destroy takes effect.
            return !this;
        }
    }

    /// <summary>
    /// An empty override, so the root never joins another control's children.
    /// </summary>
    public override NuiBaseControl parent
    {
        set
        {
        }
    }

    protected void Init(Transform parent)
    {
    }

    public NuiBaseControl FindElement(string name)
    {
        return FindDescendant(name);
    }

    public void Destroy()
    {
        // Destroys the whole GameObject, not just this component. Unity carries this out at the
        // end of the frame.
        Destroy(gameObject);
    }

    public void InitVisible(bool visible)
    {
        hidden = !visible;
    }

    public NuiText CreateText()
    {
        // Making the new text a child puts it in the tree, so it receives touches dispatched from
        // the root.
        NuiText text = new NuiText();
        text.parent = this;
        return text;
    }

    // Touches reach the controls once a frame
    protected override void Update()
    {
        // Each touch walks the whole tree through DispatchTouch, which also runs any pending Sync
        // along the way.
        foreach (Touch touch in Input.touches)
        {
            DispatchTouch(new CustomTouch(touch));
        }
    }
}
