/*
 * TriggerEvent accepts an event and a target and does nothing; instance returns a static field
 * that starts null.
 */
using UnityEngine;

public class TutorialManager : MonoBehaviour
{
	public enum Event
	{
		CUSTOMISEENGINE_KEY_OUT
	}

	private static TutorialManager m_Component = null;

	public static TutorialManager instance { get { return m_Component; } }

	public void TriggerEvent( Event e, GameObject target )
	{
	}
}
