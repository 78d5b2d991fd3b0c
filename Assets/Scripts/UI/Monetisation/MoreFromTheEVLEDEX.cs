using  UnityEngine;

/// <summary>
/// Promotion for more titles from the publisher.
/// </summary>
public class MoreFromTheEVLEDEX : MonoBehaviour
{
    /// <summary>
    /// Static, so one reference is shared by every instance of this component.
    /// </summary>
    private static MoreFromTheEVLEDEX m_Instance;

    /// <summary>
    /// Called when the object is created.
    /// </summary>
    private void Awake() { }

    /// <summary>
    /// Called when the object is activated.
    /// </summary>
    private void Start() { }

    /// <summary>
    /// Called when the object is destroyed.
    /// </summary>
    private void OnDestroy() { }

    /// <summary>
    /// Shows the popup.
    /// </summary>
    public void Show() { }
}
