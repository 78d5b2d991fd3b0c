/*
 * A MonoBehaviour with overridable Unity lifecycle hooks and two stored time values.
 */
using UnityEngine;

public class cInfo : MonoBehaviour {
    float m_LastTime;
    float m_ThisTime;


	protected virtual void Awake() {
	}

	protected virtual void Start(){
	}

	protected virtual void Update() {
	}

	protected virtual void FixedUpdate() {
	}

	protected virtual void LateUpdate()	{
	}
}
