/*
 * Static helper taking the GameObject that hosts audio sources.
 */
using UnityEngine;

public class AudioHelper : MonoBehaviour
{
	//
	// Methods
	//

	public static void UpdateTransforms(GameObject audioHost)
	{
	}
}
