//
// IntroCamera
//

using UnityEngine;

/// <summary>
/// Empty virtual hooks let subclasses override Unity's frame callbacks.
/// </summary>
public class IntroCamera : CustomMonoBehaviour
{
	// Use this for initialization
	protected virtual void Start() {}
	
	// Update is called once per frame
	protected virtual void Update() {}

    protected virtual void LateUpdate() {}
}
