/*
 * A broadcast-listening component that can put its object back on its parent's position and clear
 * the attached Rigidbody's linear and angular motion.
 */
using UnityEngine;

public class StuntRigidbody : CustomMonoBehaviour, IBroadcastListener {
  protected override void Start() {
  }

  protected override void OnDestroy() {
  }

  protected void ResetBody() {
    transform.position = transform.parent.position;

    if (this.GetComponent<Rigidbody>())
    {
      this.GetComponent<Rigidbody>().mass = 0.00001f;
      this.GetComponent<Rigidbody>().velocity = Vector3.zero;
      this.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
      // The body always ends the reset with a mass of 0.0001, whatever its mass was before.
      this.GetComponent<Rigidbody>().mass = 0.0001f;
    }
  }
}
