using UnityEngine;


/// <summary>
/// Exposed layermasks and layer values.
/// </summary>
public class Layers : MonoBehaviour
{
    public LayerMask m_DrivingSurface;

    /// <summary>
    /// Null until Start runs, and null again after OnDestroy.
    /// </summary>
    private static Layers m_Component = null;
	
    void Start()
    {
		m_Component = this;
	}
	
	void OnDestroy()
	{
		m_Component = null;
	}
}
