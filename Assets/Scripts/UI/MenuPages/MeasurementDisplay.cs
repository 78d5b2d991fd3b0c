using  UnityEngine;

/// <summary>
/// Helper for cloning digit displays for measurement readouts.
/// </summary>
public class MeasurementDisplay : CustomMonoBehaviour
{
    public int m_Index;
    public Digits m_DigitsToClone;
    public int m_NumClones;
    public float m_Gap;
    /// <summary>
    /// Protected so subclasses can reach the clones; it stays null until something allocates the
    /// array.
    /// </summary>
    protected Digits[] m_ClonedDigits;

    protected virtual void Start()
    {
    }

    protected virtual void Update()
    {
    }

    /// <summary>
    /// Unity calls OnEnable before Start on first activation and again on every re-enable, while
    /// Start runs only once.
    /// </summary>
    protected virtual void OnEnable()
    {
    }

    protected virtual void OnDisable()
    {
    }
}
