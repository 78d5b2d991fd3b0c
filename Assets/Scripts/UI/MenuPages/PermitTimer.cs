using  UnityEngine;

/// <summary>
/// Timer showing the wait until permits recharge.
/// </summary>
public class PermitTimer : MonoBehaviour
{
    /// <summary>
    /// Minutes and seconds are kept as separate ints, and both start at 0.
    /// </summary>
    private int m_MinutesToWait, m_SecondsToWait;

    /// <summary>
    /// Called when the object is activated.
    /// </summary>
    private void Start() { }

    /// <summary>
    /// Called every frame.
    /// </summary>
    private void Update() { }
}
