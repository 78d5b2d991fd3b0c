/*
 * A component whose Validate method returns at once without doing anything.
 */
using UnityEngine;

public class ServerOSS : MonoBehaviour
{
	public void Validate()
	{
	}
}
