using UnityEngine;

public abstract class CustomMonoBehaviour : MonoBehaviour
{
	//
	// Public variables
	//

	public bool m_DisableOnAwake;


	//
	// Protected variables
	//

	protected BroadcastListenerHelper m_BroadcastListenerHelper;
	
	

	//
	// Protected properties
	//

	protected string[] broadcasts { set { } }	
	
	protected bool listenToBroadcasts { set { } }	

	//
	// Protected methods
	//

	protected CustomMonoBehaviour()
	{
	}

	protected virtual void Awake()
	{
	}
}
