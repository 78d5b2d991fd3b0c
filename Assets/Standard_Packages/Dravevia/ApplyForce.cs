/*
 * Pushes one chosen rigidbody when it enters or leaves this object's trigger: an optional impulse
 * along a direction transform's forward axis, followed by a steady force applied once per frame
 * for a set duration. OnTriggerEnter and OnTriggerExit return IEnumerator, so Unity runs them as
 * coroutines and each pass of the loop resumes on the next frame.
 */
using UnityEngine;
using System.Collections;

public class ApplyForce : MonoBehaviour
{
	public SimpleTrigger m_SimpleTrigger;
	public Transform 	m_EntryForceDirection;
	public float 		m_EntryForce;
	public float 		m_SustainedEntryForce;
	public float 		m_SustainedEntryForceDuration;
	public Transform 	m_ConstantForceDirection;
	public float 		m_ConstantForce;
	public Transform 	m_ExitForceDirection;
	public float 		m_ExitForce;
	public float 		m_SustainedExitForce;
	public float 		m_SustainedExitForceDuration;
	public Rigidbody [] m_DetectRigidbodies;
	public Rigidbody	m_AffectRigidbody;

	void Start ()
    {
    }
	void Update ()
    {
    }
    IEnumerator OnTriggerEnter (Collider other)
    {
        Rigidbody body = other.rigidbody;
		if(body == m_AffectRigidbody)
		{
	        float timer = 0;
	
	        // An entry force of 0 or a missing direction skips the impulse.
	        if((Mathf.Abs(m_EntryForce) > 0.0f) && (m_EntryForceDirection != null))
	        {
	            body.AddForce(m_EntryForceDirection.forward * m_EntryForce, ForceMode.Impulse);
	        }
	
	        // Each pass adds one frame's delta time, so a 0.5 s duration at 60 fps applies the
	        // force about 30 times; because the coroutine resumes per rendered frame, the total
	        // push varies with frame rate.
	        while((timer < m_SustainedEntryForceDuration) && (m_EntryForceDirection != null))
	        {
	            timer += Time.deltaTime;
				body.AddForce(m_EntryForceDirection.forward * m_SustainedEntryForce, ForceMode.Force);
	            yield return 0;
	        }
		}
    }
    IEnumerator OnTriggerExit (Collider other)
    {
        Rigidbody body = other.rigidbody;
		if(body == m_AffectRigidbody)
		{
	        float timer = 0;
	
	        // Mirrors the entry path: the impulse first, then the sustained force until
	        // m_SustainedExitForceDuration has elapsed.
	        if((Mathf.Abs(m_ExitForce) > 0.0f) && (m_ExitForceDirection != null))
	        {
	            body.AddForce(m_ExitForceDirection.forward * m_ExitForce, ForceMode.Impulse);
	        }
	
	        while((timer < m_SustainedExitForceDuration) && (m_ExitForceDirection != null))
	        {
	            timer += Time.deltaTime;
				body.AddForce(m_ExitForceDirection.forward * m_SustainedExitForce, ForceMode.Force);
	            yield return 0;
	        }
		}
    }
}
