/*
 * Tracks four wheels, each through a Wheel record linking its root, collider object,
 * WheelCollider, radius, model and CarWheel. It groups them into all/front/back/left/right arrays
 * and adds or removes colliders and clones or destroys wheel models.
 */
using UnityEngine;

public class CarWheels : MonoBehaviour
{
	//
	// Types
	//

	protected class Wheel
	{
		/// <summary>
		/// Wheel is a class, so one Wheel placed in several of the group arrays is a single shared
		/// object. Changes made through any array are seen by all.
		/// </summary>
		public GameObject m_RootGameObject;
		
		public GameObject m_ColliderGameObject;
		
		public WheelCollider m_ColliderComp;
		
		public float m_ColliderRadius;
		
		public GameObject m_ModelGameObject;
		
		public CarWheel m_CarWheelComp;
	}


	//
	// Public variables
	//

	public Transform m_BackLeft;
	
	public Transform m_BackRight;
	
	public Transform m_FrontLeft;
	
	public Transform m_FrontRight;

	
	//
	// Protected variables
	//

	protected static readonly int BL = 0;
	
	protected static readonly int BR;
	
	protected static readonly int FL;
	
	protected static readonly int FR;

	protected static readonly int LEFT;
	
	protected static readonly int RIGHT;

	protected static readonly int FRONT;
	
	protected static readonly int BACK;


	protected CarWheels.Wheel m_BL;
	
	protected CarWheels.Wheel m_BR;
	
	protected CarWheels.Wheel m_FL;
	
	protected CarWheels.Wheel m_FR;

	/// <summary>
	/// Holds references, not copies, so setting m_BL to a new Wheel does not replace the one
	/// already stored here.
	/// </summary>
	protected CarWheels.Wheel[] m_AllWheels;
	
	protected CarWheels.Wheel[] m_FrontWheels;
	
	protected CarWheels.Wheel[] m_BackWheels;
	
	protected CarWheels.Wheel[] m_LeftWheels;
	
	protected CarWheels.Wheel[] m_RightWheels;

	protected int m_WheelColliderLayerIndex;


	//
	// Methods
	//

	private void Start()
	{
	}

	/// <summary>
	/// Pairs with RemoveWheelColliders; CreateWheelModels and DestroyWheelModels form the second
	/// pair.
	/// </summary>
	public void AddWheelColliders()
	{
	}

	public void RemoveWheelColliders()
	{
	}

	/// <summary>
	/// Takes the GameObject whose copies serve as the wheel models.
	/// </summary>
	public void CreateWheelModels(GameObject modelToClone)
	{
	}

	public void DestroyWheelModels()
	{
	}
}
