using  UnityEngine;

/// <summary>
/// Singleton manager for menu pages.
/// </summary>
public class MenuPageManager : CustomMonoBehaviour, IBroadcastListener
{
    /// <summary>
    /// Static fields are shared by every instance, so a second manager would overwrite the same
    /// references.
    /// </summary>
    private static MenuPageManager m_Component;
    private static GameObject m_GameObject = null;

    /// <summary>
    /// Called when the object is created.
    /// </summary>
    protected virtual void Start() { }

    /// <summary>
    /// Called every frame.
    /// </summary>
    protected virtual void Update() { }

    /// <summary>
    /// Called when the object is destroyed.
    /// </summary>
    protected virtual void OnDestroy() { }
}
