/*
 * Tracks which add-on occupies each car location, through a dictionary keyed by location, a count
 * and five direct fields for top, front, back, sides and engine; every method body, SetQuickAccess
 * included, is empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class CarAddOns : MonoBehaviour
{
	protected CarAddOn m_Top;
	protected CarAddOn m_Front;
	protected CarAddOn m_Back;
	protected CarAddOn m_Sides;
	protected CarAddOn m_Engine;

	protected Dictionary<CarLocators.Location, CarAddOn> m_AddOns;

	protected int m_Count;

	// Pseudo lifecycle

	void Start()
	{}

	// Public methods

	public void Add(CarLocators.Location location, CarAddOn addOn)
	{}
	public void Remove(CarLocators.Location location)
	{}

	// Private methods

	protected void SetQuickAccess(CarLocators.Location location, CarAddOn addOn)
	{}
}
