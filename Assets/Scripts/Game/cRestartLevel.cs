/*
 * A MonoBehaviour with overridable lifecycle hooks and a private RestartLevel method.
 */
using UnityEngine;

public class cRestartLevel : MonoBehaviour {

	protected virtual void Awake() {
	}

	protected virtual void Start() {
	}

	void RestartLevel() {
	}

	protected virtual void Update () {
	}

	protected virtual void FixedUpdate() {
	}

	protected virtual void LateUpdate() {
	}
}
