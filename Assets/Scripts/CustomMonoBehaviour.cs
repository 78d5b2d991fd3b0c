/*
 * Abstract base for this project's components. Besides a disable-on-awake flag, broadcast settings
 * and a broadcast handler, it gives two lookup helpers. FindUpwards checks this object and then
 * each parent for a component, and GetChild/GetNui search all descendants depth first by name.
 * GetNui builds on GetChild, which builds on the recursive FindChild.
 */
using UnityEngine;

public abstract class CustomMonoBehaviour : MonoBehaviour
{
	//
	// Public variables
	//

	public bool m_DisableOnAwake;


	//
	// Protected variables
	//

	protected BroadcastListenerHelper m_BroadcastListenerHelper;
	
	

	//
	// Protected properties
	//

	protected string[] broadcasts { set { } }	
	
	protected bool listenToBroadcasts { set { } }	

	//
	// Protected methods
	//

	protected CustomMonoBehaviour()
	{
	}

	protected virtual void Awake()
	{
	}

	protected virtual void Start()
	{
	}

	protected virtual void Update()
	{
	}

	protected virtual void OnDestroy()
	{
	}

	// The nearest T on this object or up its parents
	protected T FindUpwards<T>() where T : Component
	{
		// Starts at this object's own transform, so a T here wins over one on any parent. The loop
		// ends once the root's parent, which is null, is reached.
		for (Transform t = transform; t != null; t = t.parent)
		{
			T found = t.GetComponent<T>();
			if (found != null)
				return found;
		}
		// Reached when neither this object nor any parent has a T.
		return null;
	}

	// The descendant control / GameObject with that name
	protected T GetNui<T>(string name) where T : NuiBaseControl
	{
		GameObject child = GetChild(name);
		// Null if no descendant has the name, and also null if the one found lacks a T; the caller
		// cannot tell these apart.
		return child != null ? child.GetComponent<T>() : null;
	}

	protected GameObject GetChild(string name)
	{
		// Searches descendants only; this object's own name is never compared.
		return FindChild(transform, name);
	}

	private static GameObject FindChild(Transform parent, string name)
	{
		for (int i = 0; i < parent.childCount; ++i)
		{
			Transform child = parent.GetChild(i);
			// Depth first: if this child's name does not match, its whole subtree is searched
			// before the next sibling. With children A and B, where A has a grandchild named X and
			// B is itself named X, the result is A's grandchild.
			GameObject found = child.name == name ? child.gameObject : FindChild(child, name);
			if (found != null)
				return found;
		}
		// Also reached at once for a leaf, since childCount is 0 and the loop does not run.
		return null;
	}


	//
	// Public methods
	//

	public virtual void onBroadcast(string broadcastName, IBroadcast broadcast)
	{
	}
}
