/*
 * Holds render and trigger flags and responds to trigger entry and collision entry.
 */
using UnityEngine;

public class FailCollider : CustomMonoBehaviour
{
	//
	// Public variables
	//

	public bool m_Render;
	
	public bool m_Trigger;

	
	
	//
	// Methods
	//

	protected virtual void Start()
	{
	}

	/// <summary>
	/// Unity calls this for trigger colliders and OnCollisionEnter for solid contacts; either needs
	/// a Rigidbody on one side.
	/// </summary>
	protected virtual void OnTriggerEnter(Collider c)
	{
	}

	protected virtual void OnCollisionEnter(Collision c)
	{
	}
}
