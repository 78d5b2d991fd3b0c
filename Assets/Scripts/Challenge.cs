/*
 * One challenge setup holding a StuntMechanism, a car start point and a set of challenge-specific
 * objects. It has a difficulty level and Activate, Restart and Deactivate steps.
 */
using UnityEngine;

public class Challenge : CustomMonoBehaviour
{
	//
	// Types
	//

	public enum ChallengeDifficulty
	{
		/// <summary>
		/// None is 0, so an unset m_Difficulty reads as None.
		/// </summary>
		None,
		Novice,
		Rookie,
		Expert,
		Pro
	}


	//
	// Public variables
	//

	public StuntMechanism m_StuntMechanism;
	
	public Transform m_CarStartPoint;
	
	public GameObject[] m_Specific;

	
	//
	// Private variables
	//

	private ChallengeDifficulty m_Difficulty;


	//
	// Public properties
	//

	public ChallengeDifficulty difficulty { set { } }


	//
	// Methods
	//

	protected virtual void Start()
	{
	}

	public void Activate()
	{
	}

	public void Restart()
	{
	}

	public void Deactivate()
	{
	}
}
