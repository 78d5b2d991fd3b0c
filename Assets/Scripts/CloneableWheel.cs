/*
 * A CloneablePart that adds a radius and separate radius and width scales for the front and back.
 */
using UnityEngine;

public class CloneableWheel : CloneablePart
{
	//
	// Public variables
	//

	public float m_Radius;

	public float m_BackRadiusScale;

	public float m_BackWidthScale;

	public float m_FrontRadiusScale;

	public float m_FrontWidthScale;

	
	//
	// Protected methods
	//

	protected override void Start()
	{
	}
}
