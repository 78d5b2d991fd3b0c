/*
 * Describes one optional car attachment with an id, a hash code, registration and access times,
 * its bits, an attach state and the car location it sits at. Its lifecycle, attach, detach and
 * emitter methods have empty bodies; CarAddOnManager sets the location through the write-only
 * property and then calls AttachToCar with the same value.
 */
using UnityEngine;

public class CarAddOn : CustomMonoBehaviour, IBroadcastListener
{
	protected enum State
	{
		None,
		Detached,
		Attached,
	}

	public string m_Id;
	protected int m_HashCode;
	protected float m_TimeRegistered;
	protected float m_TimeLastAccessed;
	public CarAddOnBit [] m_Bits;
	protected State m_State;
	private CarLocators.Location m_Location;

	public float timeRegistered { set { m_TimeRegistered = value; } }
	public float timeLastAccessed { set { m_TimeLastAccessed = value; } }
	public CarLocators.Location location { set { m_Location = value; } }

	// Pseudo lifecycle

	protected virtual void Start()
	{}
	protected virtual void Update()
	{}
	protected virtual void OnDestroy()
	{}

	// Public methods

	public virtual void AttachToCar(CarLocators.Location location)
	{}
	public virtual void DetachFromCar()
	{}
	public virtual void SeparateBitsFromCar(float mass, Vector3 force, Vector3 torque)
	{}
	public virtual void EnableParticleEmitters(float duration)
	{}

	// Private methods

	private void HangUnder(Transform parent)
	{}
}
