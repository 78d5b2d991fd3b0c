/*
 * Keeps a per-instance list of CarBody objects, plus a static reference of its own type and a
 * static GameObject slot that starts null. It has overridable Unity lifecycle hooks and three
 * public virtual entry points, each taking one CarBody.
 */
using System.Collections.Generic;

using UnityEngine;

public class CarBodyManager : CustomMonoBehaviour
{
	private static CarBodyManager m_Component;
	
	protected System.Collections.Generic.List<CarBody> m_Bodies;

	/// <summary>
	/// Static, so every CarBodyManager shares this one slot.
	/// </summary>
	private static GameObject m_GameObject = null;

	protected virtual void Start()
	{
	}

	protected virtual void Update()
	{
	}

	protected virtual void OnDestroy()
	{
	}

	public virtual void RegisterBody(CarBody body)
	{
	}

	public virtual void AttachBodyToCar(CarBody body)
	{
	}

	public virtual void DetachBodyFromCar(CarBody body)
	{
	}
}
