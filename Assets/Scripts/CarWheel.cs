/*
 * A per-wheel component holding its WheelCollider, own Transform, a rotation value, a flipped flag
 * and an int layer mask, with Awake, Start and Update hooks.
 */
using UnityEngine;

public class CarWheel : MonoBehaviour
{
	//
	// Private variables
	//

	private WheelCollider m_WheelCollider;

	protected bool m_IsFlipped;
	
	private Transform m_Transform;

	private float m_RotationValue;

	protected int m_RaycastLayerMask;


	//
	// Public properties
	//

	public WheelCollider wheelCollider { set { } }
	
	public bool isFlipped { set { } }


	//
	// Methods
	//

	protected virtual void Awake()
	{
	}

	/// <summary>
	/// Unity runs Awake before Start on the same object, so anything Awake stores is ready here.
	/// </summary>
	protected virtual void Start()
	{
	}

	protected virtual void Update()
	{
	}
}
