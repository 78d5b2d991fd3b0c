/*
 * component holds the last IntroApp to wake; destroying any instance sets it back to null.
 */
using UnityEngine;

//
// IntroApp
//

public class IntroApp : MonoBehaviour
{
	private static IntroApp m_Component = null;
	
	public static IntroApp component { get { return m_Component; } }
	
	void Awake()
	{
		m_Component = this;
	}
	
	void OnDestroy()
	{
		m_Component = null;
	}
}
