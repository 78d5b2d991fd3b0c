/*
 * Unity component holding a car body's id, wheel and brake-light references and timing values; its
 * Start, attach and detach methods are virtual and empty, so subclasses supply behavior.
 */
using UnityEngine;

public class CarBody : MonoBehaviour {

	public string m_Id;
	// serialization ignored variables
	protected float m_TimeRegistered = 0;
	protected float m_TimeLastAccessed = 0;

	public CarWheels m_CarWheels;
	public GameObject m_BrakeLights;

	private bool m_IsAttachedToCar = false;
	private CarLocators m_CarLocators;

    /// <summary>
    /// Write-only setters, so other classes can set the timing values but only this class or
    /// subclasses can read them.
    /// </summary>
    public float timeRegistered
    {
        set { m_TimeRegistered = value; }
    }
    public float timeLastAccessed
    {
        set { m_TimeLastAccessed = value; }
    }
	protected virtual void Start()
	{
	}

	public virtual void AttachToCar()
	{
	}

	public virtual void DetachFromCar()
	{
	}
}
