//
// NuiCamera.cs
//

using UnityEngine;

/// <summary>
/// A component with a cached transform and an onPositionChanged event that passes the camera as
/// sender.
/// </summary>
public class NuiCamera : NuiMonoBehaviour
{
    protected Transform                 m_Transform;

    public NuiCamera()
    {
    }

    public event EventHandler onPositionChanged;

    protected override void Start()
    {
    }

    private void Update()
    {
    }

    public delegate void EventHandler(NuiCamera sender);
}
