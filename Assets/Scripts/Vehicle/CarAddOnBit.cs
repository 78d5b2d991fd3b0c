/*
 * One piece of a car add-on, with animations, particle emitters, locators, shadows and child
 * objects assigned in the inspector, plus a rigidbody, two layer indexes and a connection state.
 * Every method body is empty, so attaching, separating under a mass, force and torque,
 * reconnecting and emitter or animation control are only declared here, and the virtual ones can
 * be overridden.
 */
using UnityEngine;

public class CarAddOnBit : MonoBehaviour 
{
	public enum Position
	{
		Default, Left, Right,
	}
	protected enum State
	{
		None,
		Connected,
		Separated,
	}

	public Position m_Position; //for womp
	public Animation [] m_Animations;
	public ParticleEmitter [] m_ParticleEmitters;
	public GameObject [] m_Locators;
	public GameObject [] m_Shadows;
	public GameObject [] m_Children;
	protected Rigidbody m_Rigidbody;
	protected CarAddOn m_AddOn;
	protected int m_PhysicsObjectLayerIndex;
	protected int m_AddOnColliderLayerIndex;
	protected State m_State;

	// Pseudo lifecycle

	private void Start()
	{}

    // Public functions

	public virtual void OnAttachToCar()
	{}
	public virtual void OnDetachFromCar()
	{}
	public virtual void Separate(float mass, Vector3 force, Vector3 torque)
	{}
	public void Reconnect()
	{}
	public virtual void EnableParticleEmitters(float duration)
	{}
	public virtual void DisableParticleEmitters()
	{}
	public virtual void StopAnimations()
	{}

	// Private methods

    private void HangUnder(Transform parent)
	{}
}
