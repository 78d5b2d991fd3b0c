/*
 * Unity component holding explosion particle emitters and a damage threshold defaulting to 50.
 */
using UnityEngine;

public class CarExplosion : MonoBehaviour {

	public ParticleEmitter[] m_ParticleEmitters;
	public float m_DamageThreshold = 50;

	private float exptime = 0;

	private void Start()
	{
	}

	private void Update()
	{
	}
}
