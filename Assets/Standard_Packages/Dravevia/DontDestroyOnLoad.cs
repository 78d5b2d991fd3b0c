/*
 * Keeps its game object alive across scene loads by marking it in Awake.
 */
using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour
{
    public DontDestroyOnLoad()
    {
    }

	// Pseudo lifecycle

	protected virtual void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}
}
