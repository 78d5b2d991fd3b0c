/*
 * A CustomMonoBehaviour subclass that overrides only the Start lifecycle hook.
 */
using UnityEngine;

public class StuntHUDCamera : CustomMonoBehaviour {
  protected override void Start() {
  }
}
