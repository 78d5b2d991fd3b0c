using UnityEngine;

public class SimpleTrigger : MonoBehaviour
{
    // For debugging purposes
    public bool m_Render = false;
    // Trigger will only be activated if one of the rigidbodies listed here 
    // come into contact. Leave this empty if you want it to trigger for 
    // anything.
    public Rigidbody[] m_DetectSpecificRigidbodies;

    private Collider m_TriggerEnterCollider;
    private Collider m_TriggerStayCollider;
    private Collider m_TriggerExitCollider;

    /// <summary>
    /// These setters are write-only, so outside code can set the stored colliders but never read
    /// them.
    /// </summary>
    public Collider triggerEnterCollider { set { m_TriggerEnterCollider = value; } }
    public Collider triggerStayCollider  { set { m_TriggerStayCollider  = value; } }
    public Collider triggerExitCollider  { set { m_TriggerExitCollider  = value; } }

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

	// Pseudo Lifecycle

	protected virtual void Awake()
	{
	}
	protected virtual void Start()
	{
    }

	// Physics Interaction
	//
	// Collider-derived classes override either of these, as needed, rather 
	// than OnTriggerXXXXX.  Different types of Collider-derived classes 
	// drop out in different places.
    // Note: For an object to receive OnTrigger events, one of the interacting 
    // objects (the trigger and the object that is inside it) must have a 
	// rigidbody attached to it.

	protected virtual void OnTriggerEnter(Collider c)
	{
		// Only the most recent collider is kept per callback, so when several objects overlap the
		// earlier ones are lost.
		m_TriggerEnterCollider = c;
	}
	protected virtual void OnTriggerStay(Collider c)
	{
		m_TriggerStayCollider = c;
	}
	protected virtual void OnTriggerExit(Collider c)
	{
		m_TriggerExitCollider = c;
	}
}
