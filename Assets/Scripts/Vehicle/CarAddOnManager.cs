/*
 * Keeps a list of registered add-ons and forwards attach and detach requests to them. The list
 * exists only between Start and OnDestroy, so registering before Start or after OnDestroy hits a
 * null list. An add-on is expected to be registered before it is attached or detached.
 */
using UnityEngine;
using System.Collections.Generic;

public class CarAddOnManager : CustomMonoBehaviour
{
	private static CarAddOnManager m_Component;
	private static GameObject m_GameObject = null;

	protected List<CarAddOn> m_AddOns;

	// Pseudo lifecycle

	protected virtual void Start()
	{
		m_AddOns = new List<CarAddOn>();
	}
	protected virtual void OnDestroy()
	{
		m_AddOns = null;
	}

	// Public methods

	public virtual void RegisterAddOn(CarAddOn addOn)
	{
		// Nothing checks for duplicates, so registering the same add-on twice stores it twice.
		m_AddOns.Add(addOn);
	}
	public virtual void AttachAddOnToCar(CarAddOn addOn, CarLocators.Location location)
	{
		Dev.Assert(m_AddOns.Contains(addOn));
		addOn.location = location;
		addOn.AttachToCar(location);
	}
	public virtual void DetachAddOnFromCar(CarAddOn addOn)
	{
		Dev.Assert(m_AddOns.Contains(addOn));
		addOn.DetachFromCar();
	}
}
