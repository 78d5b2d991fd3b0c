/*
 * Download progress screen holding a url, a progress value and a version. It has write-only
 * properties for those and for visibility, and draws in OnGUI.
 */
using UnityEngine;

public class DownloadingScreen : MonoBehaviour
{
	//
	// Private variables
	//

	private static DownloadingScreen m_Component = null;
	
	
	
	protected string m_Url;
	
	protected float m_Progress;
	
	protected float m_Version;
	
	
	//
	// Public properties
	//

	public string url { set { } }

	public float progress { set { } }

	public float version { set { } }

	public bool visible { set { } }


	//
	// Methods
	//

	protected virtual void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// Unity's immediate-mode GUI callback, which can run several times per frame, once per GUI
	/// event.
	/// </summary>
	private void OnGUI()
	{
	}
}
