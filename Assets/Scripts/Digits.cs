/*
 * Holds digit GameObjects and a nullable current value, so "no value" is distinct from 0. Start,
 * Update, OnEnable and OnDisable hooks go with them.
 */
using UnityEngine;

public class Digits : MonoBehaviour
{
	//
	// Constants
	//

	protected static int NumDigits;


	//
	// Public variables
	//

	public GameObject[] m_Digits;

	
	//
	// Protected variables
	//

	protected System.Nullable<int> m_Current;


	//
	// Public properties
	//

	public System.Nullable<int> current { set { } }
	

	//
	// Methods
	//

	protected virtual void Start()
	{
	}
	
	protected virtual void Update()
	{
	}

	/// <summary>
	/// On first activation Unity calls OnEnable before Start, and again on every later re-enable.
	/// </summary>
	protected virtual void OnEnable()
	{
	}
	
	protected virtual void OnDisable()
	{
	}
}
