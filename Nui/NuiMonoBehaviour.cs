//
// NuiMonoBehaviour.cs
//

using UnityEngine;

public abstract class NuiMonoBehaviour : MonoBehaviour
{
    /// <summary>
    /// Empty virtual Awake and Start let a subclass override either one and still call base.
    /// </summary>
    protected virtual void Awake()
    {
    }

    protected virtual void Start()
    {
    }
}

public abstract class NuiScriptableObject : ScriptableObject
{
}
