//
// NuiTransform.cs
//

public static class NuiTransform
{
    public enum Direction
    {
        Left,
        Centre,
        Right,
        Top,
        Bottom
    }
}

/// <summary>
/// A two-float point of its own, with no conversion to or from Vector2.
/// </summary>
public struct Point
{
    public float x;
    public float y;

    public Point(float x, float y)
    {
        this.x = x;
        this.y = y;
    }
}
