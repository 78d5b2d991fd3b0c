using  UnityEngine;

/// <summary>
/// Pause menu overlay that handles continue/restart/exit and settings page access.
/// </summary>
public class PauseMenu : CustomMonoBehaviour, IBroadcastListener
{
    /// <summary>
    /// Static, so one reference is shared by all instances and outlives scene loads; a destroyed
    /// component here compares equal to null through Unity's == while the field still holds it.
    /// </summary>
    private static PauseMenu m_Component;
    private static GameObject m_GameObject = null;

    /// <summary>
    /// Called when the object is activated.
    /// </summary>
    protected virtual void Start() { }

    /// <summary>
    /// Called when the object is destroyed.
    /// </summary>
    protected virtual void OnDestroy() { }

    /// <summary>
    /// Called when the object becomes enabled and active.
    /// </summary>
    protected virtual void OnEnable() { }

    /// <summary>
    /// Called when the object becomes disabled.
    /// </summary>
    protected virtual void OnDisable() { }

    private static void AnalyticsAbortMessage() { }
}
