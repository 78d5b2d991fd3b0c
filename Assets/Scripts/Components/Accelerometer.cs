using UnityEngine;

public class Accelerometer : MonoBehaviour
{
    /// <summary>
    /// Thresholds in metres per second squared. For example, 7.8 needs about 0.8 g sideways.
    /// </summary>
    private float m_VerticalFactor = 5.7F;
    private float m_HorizontalFactor = 7.8F;
    private float m_Vertical = 0.0F;
    private float m_Horizontal = 0.0F;

	private static Accelerometer m_Component = null;

	// Pseudo Lifecycle

	protected virtual void Start()
	{
		// Set in Start, so it is still null during other objects' Awake.
		m_Component = this;
	}
	protected virtual void Update()
	{
		UpdateAcceleration();
	}
	
	// Public methods

	public void Zero()
	{
		m_Vertical = 0.0F;
		m_Horizontal = 0.0F;
	}

    private void UpdateAcceleration()
    {
        // Input.acceleration is in g, the factors in metres per second squared
        if(Mathf.Abs(Input.acceleration.x) * 9.81F >= m_HorizontalFactor)
        {
            // Eradicate positive and negative acceleration by using the generic Abs() function
            m_Horizontal = Mathf.Atan2(Input.acceleration.x, Input.acceleration.y) * Mathf.Rad2Deg;
        }
        else
        {
            m_Horizontal = 0.0F;
        }
    }
}
