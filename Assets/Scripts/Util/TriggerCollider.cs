using UnityEngine;

public abstract class TriggerCollider : CustomMonoBehaviour
{
    protected TriggerCollider() { }

    public bool m_Render;

    protected virtual void Start()
    {

    }

    /// <summary>
    /// Unity calls these trigger callbacks by name; the empty virtual bodies let subclasses
    /// override only the events they handle.
    /// </summary>
    protected virtual void OnTriggerEnter(Collider c) { }

    protected virtual void OnTriggerStay(Collider c) { }

    protected virtual void OnTriggerExit(Collider c) { }
}
