/*
 * Measures real frame time on every Update and, while m_ShowFPS is set, creates a single text
 * element from its own NuiRoot on first use, then rewrites it with the whole-number frame rate.
 */
using UnityEngine;

public class Global : MonoBehaviour
{
    float m_LastTime;
    float m_ThisTime;
    
    public bool m_ShowFPS = true;

    NuiRoot m_Root;
    NuiText m_FPS = null;

    void Awake()
    {
        m_LastTime = Time.realtimeSinceStartup;
        m_ThisTime = 0;
        
        m_Root = new NuiRoot();
    }

    // Use this for initialization
    protected	virtual void Start () {
    
    }
	
    // Update is called once per frame
    protected	virtual void Update () {
    	
        m_ThisTime = Time.realtimeSinceStartup - m_LastTime;
        m_LastTime = Time.realtimeSinceStartup;

        if ( m_ShowFPS )
        {
            if ( m_FPS == null   )
            {   
                m_FPS     = m_Root.CreateText();
                m_FPS.SetPosition(new Point(NuiRoot.s_Width / 2, 14));
                m_FPS.SetAlignment( NuiTransform.Direction.Left, NuiTransform.Direction.Bottom );
                m_FPS.SetTiled( true );
            }
            
            // A 0.016 s frame shows 62, with the fraction truncated. The 0.0001 floor avoids
            // dividing by zero and caps the display at 10000.
            m_FPS.SetText(((int)(1.0f / Mathf.Max(m_ThisTime, 0.0001f))).ToString());
        }
    }    
    
}
