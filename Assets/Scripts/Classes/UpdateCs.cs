using UnityEngine;
using System.Collections;

//
// Runs routines once a frame from a component of its own
//

public class UpdateCs : MonoBehaviour
{
	private static UpdateCs m_Component = null;
	
	public static void Add( IEnumerator routine )
	{
		// Unity's comparison treats a destroyed component as false, so a fresh holder is made
		// after the old one is gone.
		if ( !m_Component )
		{
			m_Component = new GameObject( "UpdateCs" ).AddComponent<UpdateCs>();
		}
		// The routine stops if the holder object is destroyed.
		m_Component.StartCoroutine( routine );
	}
	
	void OnDestroy()
	{
		m_Component = null;
	}
}
