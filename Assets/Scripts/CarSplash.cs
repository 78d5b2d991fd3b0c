/*
 * Holds a set of particle emitters with Start and Update hooks.
 */
using UnityEngine;

public class CarSplash : MonoBehaviour
{
	//
	// Public variables
	//

	public ParticleEmitter[] m_ParticleEmitters;

	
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
