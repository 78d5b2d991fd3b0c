/*
 * Defines a pickup component, derived from CustomMonoBehaviour, with an inspector-set size and a
 * protected activation state that starts at None.
 */
using UnityEngine;



public class PickUp : CustomMonoBehaviour
{
	public enum Size
	{
		Default,
		Big
	};
	
	public enum State
	{
		None,
		Inactive,
		Active
	};
	
	protected PickUp.State m_State;
	
	public Size m_Size = Size.Default;
	
	protected virtual void Start ()
	{
	}
	
	protected virtual void Update ()
	{
	}
	
	protected virtual void  OnTriggerEnter (Collider c)
	{
	}
	
	public void Activate ()
	{
	}
	
	public void Deactivate ()
	{
	}
}
