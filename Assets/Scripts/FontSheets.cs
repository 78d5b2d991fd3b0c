/*
 * Holds two NuiFontSheet references with a static self reference that starts null.
 */
using UnityEngine;

public class FontSheets : MonoBehaviour
{
	//
	// Public variables
	//

	public NuiFontSheet m_Gothic;
	
	public NuiFontSheet m_Stencil;


	
	//
	// Private variables
	//

	private static FontSheets m_Component = null;
	

	//
	// Methods
	//

	protected virtual void Start()
	{
	}
}
