using UnityEngine;

public class CloneablePart : MonoBehaviour
{
	//
	// Public variables
	//

	public string m_Id;


	//
	// Protected variables
	//

	protected float m_TimeRegistered;

	protected float m_TimeLastAccessed;

	
	//
	// Public properties
	//

	public float timeRegistered { set { } }
	
	public float timeLastAccessed { set { } }


	//
	// Protected methods
	//

	protected virtual void Start()
	{
	}
}
