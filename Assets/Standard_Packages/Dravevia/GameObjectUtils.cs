/*
 * Switches arrays of game objects on or off by setting each object's active flag. The recursive
 * parameter and the Recursively variants set the same flag on the listed objects only, without
 * walking their children.
 */
using UnityEngine;

namespace Dravevia
{
	public class GameObjectUtils
	{
		public GameObjectUtils()
		{}
		
		// Visibility effectors

		public static void Activate(GameObject[] gameObjects, bool recursive)
		{
			// A null array throws; a null element throws when reached, after the earlier elements
			// were already changed.
			for (int i = 0; i < gameObjects.Length; ++i)
			{
				gameObjects[i].active = true;
			}
		}
		public static void Deactivate(GameObject[] gameObjects, bool recursive)
		{
			for (int i = 0; i < gameObjects.Length; ++i)
			{
				gameObjects[i].active = false;
			}
		}
		public static void ActivateRecursively(GameObject[] gameObjects)
		{
			for (int i = 0; i < gameObjects.Length; ++i)
			{
				gameObjects[i].active = true;
			}
		}
		public static void DeactivateRecursively(GameObject[] gameObjects)
		{
			for (int i = 0; i < gameObjects.Length; ++i)
			{
				gameObjects[i].active = false;
			}
		}
	}
}
