using UnityEngine;

// Contains locators used in precise replacement of car parts
public class CarLocators : MonoBehaviour
{
	//
	// Types
	//

	public enum Location
	{
		/// <summary>
		/// The values are explicit, so ints already saved in scenes or prefabs keep their meaning
		/// if members are reordered. An unset field holds None (0).
		/// </summary>
		None = 0,
		Top = 1,
		Front = 2,
		Back = 3,
		Sides = 4,
		Engine = 5
	}


	//
	// Public variables
	//

	public GameObject m_Top;
	
	public GameObject m_Front;
	
	public GameObject m_Back;
	
	public GameObject m_SideLeft;
	
	public GameObject m_SideRight;
	
	public GameObject m_ExhaustLeft;
	
	public GameObject m_ExhaustRight;
	
	
	//
	// Methods
	//

	protected virtual void Start()
	{
	}
}
