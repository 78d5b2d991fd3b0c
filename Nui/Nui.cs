//
// Nui.cs
//
namespace Nui
{
    public enum HorizontalAnchor
    {
        Left,
        Centre,
        Right
    }

    public enum VerticalAnchor
    {
        Top,
        Centre,
        Bottom
    }

    /// <summary>
    /// Uses the same names as HorizontalAnchor but is a separate type; neither converts to the
    /// other.
    /// </summary>
    public enum Alignment
    {
        Left,
        Centre,
        Right
    }

    public enum Orientation
    {
        Horizontal,
        Vertical
    }
}
