/*
 * Empty Unity component that can be attached to a game object.
 */
using UnityEngine;

namespace RenbeZo
{
	public class GABehaviour : MonoBehaviour
	{
	}
}
