//
// NuiContainer.cs
//

using UnityEngine;

public class NuiContainer : NuiBaseControl
{
    public NuiContainer()
    {
    }
}
