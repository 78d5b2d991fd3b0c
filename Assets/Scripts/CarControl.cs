/*
 * Input component holding the Car it drives and a tilt range given by m_TiltMin and m_TiltMax,
 * with a static self reference and lifecycle hooks.
 */
using UnityEngine;

public class CarControl : CustomMonoBehaviour, IBroadcastListener
{
	//
	// Public variables
	//

	public Car m_Car;
	
	public float m_TiltMin;
	
	public float m_TiltMax;

	
	//
	// Private variables
	//

	private static CarControl m_Component = null;
	
	

	//
	// Methods
	//

	protected virtual void Start()
	{
	}

	protected virtual void Update()
	{
	}

	protected virtual void OnDestroy()
	{
	}
}
