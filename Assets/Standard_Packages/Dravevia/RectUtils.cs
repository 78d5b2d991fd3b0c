/*
 * An empty class with only a public constructor.
 */
using UnityEngine;

public class RectUtils
{
    public RectUtils()
    {
    }
}
