/*
 * Keeps a static GameObject slot that starts null and is shared by every EngineAudio.
 */
using UnityEngine;

public class EngineAudio : MonoBehaviour
{
	//
	// Private variables
	//

	private static GameObject m_GameObject = null;


	//
	// Methods
	//

	private void Start()
	{
	}

	protected virtual void OnDestroy()
	{
	}
}
