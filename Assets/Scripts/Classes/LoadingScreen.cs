/*
 * Shows the loading screen: Start finds its text under "Root" and registers SpinObject with
 * UpdateCs, which turns m_SpinningObject about the Y axis by m_SpinSpeed degrees per step.
 */
using System.Collections;

public class LoadingScreen : UnityEngine.MonoBehaviour
{
	private NuiRoot m_Root;
	private NuiText m_Text;

	public UnityEngine.GameObject m_SpinningObject;
	public float m_SpinSpeed;

    private static LoadingScreen m_Component = null;
	
	public bool visible { set { m_Root.InitVisible( value ); } }

	protected virtual void Start()
	{
		m_Root=(NuiRoot)UnityEngine.GameObject.Find( "Root" ).GetComponent( "NuiRoot" );
		m_Text=(NuiText)m_Root.FindElement( "LoadingText" );
		UpdateCs.Add( SpinObject() );
	}

	IEnumerator SpinObject()
	{
		float acc = 0;
		while(true)
		{
			acc += m_SpinSpeed;
			// The angle wraps by subtracting 360 once; for example, 350 plus a speed of 15 gives
			// 5.
			if(acc >= 360.0f)
				acc -= 360.0f;

			if(SmartCamEditor.aprilFools && this.m_SpinningObject)
			this.m_SpinningObject.transform.rotation = UnityEngine.Quaternion.AngleAxis(acc,new UnityEngine.Vector3(0,1,0));
			yield return null;
		}
	}
}
