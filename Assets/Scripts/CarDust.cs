/*
 * Holds a set of particle emitters and a minimum speed value, with Start and Update hooks.
 */
using UnityEngine;

public class CarDust : MonoBehaviour
{
	//
	// Public variables
	//

	public ParticleEmitter[] m_ParticleEmitters;

	public float m_MinSpeed;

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
