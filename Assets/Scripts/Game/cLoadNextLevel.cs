/*
 * A MonoBehaviour with overridable lifecycle hooks and a private LoadNextLevel method.
 */
using UnityEngine;

public class cLoadNextLevel : MonoBehaviour {

	protected virtual void Awake() {
	}

	protected virtual void Start() {
	}

	void LoadNextLevel() {
	}

	protected virtual void Update() {
	}

	protected virtual void FixedUpdate() {
	}

	protected virtual void LateUpdate() {
	}
}
