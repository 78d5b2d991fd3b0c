//
// NuiRoot.cs
//

using UnityEngine;

public class NuiRoot : NuiBaseControl
{
    public NuiRoot()
    {
    }

    public override NuiBaseControl parent
    {
        set
        {
        }
    }

    protected void Init(Transform parent)
    {
    }
}
