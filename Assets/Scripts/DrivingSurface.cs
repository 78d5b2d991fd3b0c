/*
 * Tags an object with one PhysicMaterials.Id surface value.
 */
using UnityEngine;

public class DrivingSurface : MonoBehaviour
{
	//
	// Public variables
	//

	public PhysicMaterials.Id m_Surface;


	//
	// Methods
	//

	protected virtual void Start()
	{
	}
}
