/*
 * Keeps a per-instance list of CloneablePart objects, a static self reference and a static
 * GameObject slot, with lifecycle hooks and a virtual RegisterPart entry point.
 */
using System.Collections.Generic;

using UnityEngine;

public class CloneablePartManager : CustomMonoBehaviour
{
	//
	// Private variables
	//

	private static CloneablePartManager m_Component;
	
	protected List<CloneablePart> m_Parts;

	private static GameObject m_GameObject = null;


	//
	// Methods
	//

	protected virtual void Start()
	{
	}

	protected virtual void Update()
	{
	}

	protected virtual void OnDestroy()
	{
	}

	public virtual void RegisterPart(CloneablePart part)
	{
	}
}
