/*
 * Holds particle emitters, a damage threshold and a frame counter, with Start and Update hooks.
 */
using UnityEngine;

public class CarSmoke : MonoBehaviour
{
	//
	// Public variables
	//

	public ParticleEmitter[] m_ParticleEmitters;

	public float m_DamageThreshold;

	
	//
	// Variables
	//

	private int framecount;

	
	//
	// Methods
	//

	private void Start()
	{
	}
	
	private void Update()
	{
	}
}
