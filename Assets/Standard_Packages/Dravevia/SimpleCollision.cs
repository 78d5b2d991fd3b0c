using UnityEngine;

public class SimpleCollision : MonoBehaviour
{
	public bool m_Render = false;

	private Collision m_EnterCollision;
	private Collision m_StayCollision;
	private Collision m_ExitCollision;

	public Collision enterCollision { set { m_EnterCollision = value; } }
	public Collision stayCollision  { set { m_StayCollision  = value; } }
	public Collision exitCollision  { set { m_ExitCollision  = value; } }

	public bool disabled
	{
		set
		{
			// Uses the first Collider GetComponent finds; with no Collider attached this throws a
			// NullReferenceException.
			Collider collider = (Collider) GetComponent(typeof(Collider));
			collider.enabled = !value;
		}
	}

    // Partial Lifecycle

    protected virtual void Awake()
    {
	}
	protected virtual void Start()
	{
	}
	protected virtual void Update()
	{
	}

	// Physics Interaction
	//
	// Collision-derived classes override either of these, as needed, rather 
	// than OnCollisionXXXXX.  Different types of Collision-derived classes 
	// drop out in different places.

	protected virtual void OnCollisionEnter(Collision c)
	{
		// Each callback overwrites its field, so only the latest Collision is kept. Stay fires
		// every physics step while contact lasts.
		m_EnterCollision = c;
	}
	protected virtual void OnCollisionStay(Collision c)
	{
		m_StayCollision = c;
	}
	protected virtual void OnCollisionExit(Collision c)
	{
		m_ExitCollision = c;
	}
}
