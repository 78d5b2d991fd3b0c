/*
 * Holds one Challenge per difficulty, from novice to pro, an array of challenges and the current
 * one. It has static heading setup and activate, restart and deactivate steps driven by an index.
 */
using UnityEngine;

public class ChallengeManager : CustomMonoBehaviour, IBroadcastListener
{
	//
	// Public variables
	//

	public Challenge m_NoviceChallenge;

	public Challenge m_RookieChallenge;

	public Challenge m_ExpertChallenge;

	public Challenge m_ProChallenge;

	
	//
	// Private variables
	//

	private static ChallengeManager m_Component = null;

	// Size of challenge list
	private static uint m_NumChallenges;

	private static string[] m_ChallengeHeadings;

	/// <summary>
	/// Instance array, while m_NumChallenges and m_ChallengeHeadings are static and shared by every
	/// ChallengeManager.
	/// </summary>
	private Challenge[] m_Challenges;

	private Challenge m_CurrentChallenge;


	//
	// Methods
	//

	protected virtual void Start()
	{
	}

	protected virtual void OnDestroy()
	{
	}

	public static void SetUpChallengeHeadings()
	{
	}

	/// <summary>
	/// The index is a uint, so a negative value cannot be passed.
	/// </summary>
	protected void ActivateChallenge(uint index)
	{
	}

	protected void RestartChallenge()
	{
	}

	protected void DeactivateChallenge()
	{
	}
}
