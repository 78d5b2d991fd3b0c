/*
 * Holds a source Transform, one speed in three units and a clock, with a private UpdateSpeedo step
 * and a FixedUpdate hook.
 */
using UnityEngine;

public class CarSpeed : MonoBehaviour
{
	//
	// Public variables
	//

	public Transform m_Transform;

	
	//
	// Private variables
	//

	private float m_MetresPerSecond;
	
	private float m_KilometresPerHour;
	
	private float m_MilesPerHour;

	private float m_Clock;


	//
	// Methods
	//

	private void UpdateSpeedo()
	{
	}

	protected virtual void Start()
	{
	}

	/// <summary>
	/// Unity calls FixedUpdate on the fixed physics step, so it may run zero, one or several times
	/// in a rendered frame.
	/// </summary>
	protected virtual void FixedUpdate()
	{
	}
}
