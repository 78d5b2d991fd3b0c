/*
 * A shadow component with a type chosen from None, Blob or Dynamic. It holds the car's Transform
 * and a directional Light, and updates in LateUpdate.
 */
using System.Security;

using UnityEngine;

public class CarShadowProjector : MonoBehaviour
{
	//
	// Types
	//

	public enum Type
	{
		/// <summary>
		/// Being 0, None is what m_ShadowType holds until an inspector value is applied.
		/// </summary>
		None = 0,
		Blob = 1,
		Dynamic = 2
	}


	//
	// Public variables
	//

	public CarShadowProjector.Type m_ShadowType;

	
	//
	// Private variables
	//

	private Transform m_CarTransform;
	
	private Light m_DirectionalLight;
	
	
	//
	// Public properties
	//

	public Light directionalLight { set { } }

	
	//
	// Methods
	//

	protected virtual void Start()
	{
	}

	/// <summary>
	/// Runs after every Update of the frame, so the car transform read here has already moved.
	/// </summary>
	protected virtual void LateUpdate()
	{
	}
}
