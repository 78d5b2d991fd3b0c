/// <summary>
/// Player settings.
/// </summary>
public class Settings
{
    /// <summary>
    /// Values follow declaration order: Touch 0, TouchAndDrag 1, Accelerometer 2; reordering
    /// renumbers them.
    /// </summary>
    public enum ControlType
    {
        Touch,
        TouchAndDrag,
        Accelerometer
    }
}
