/*
 * Holds an array of audio clips with a static self reference and a static GameObject slot.
 */
using UnityEngine;

public class AddOnAudio : MonoBehaviour
{
	//
	// Public variables
	//

	public AudioClip[] clips;


	//
	// Private variables
	//

	private static GameObject m_GameObject = null;

	private static AddOnAudio m_Component;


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
