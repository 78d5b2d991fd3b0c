using UnityEngine;

///<summary>
///This CameraFollow takes in a target to focus on, the distance the camera should be behind the held object,
///the height that the camera should be above the held object, and damping variables for height and
///rotation, set in inspector.
///</summary>

public class cCamera : MonoBehaviour {
  /// <summary>
  /// These are public, so Unity serializes them and values set in the Inspector override the
  /// defaults.
  /// </summary>
  public Transform target;
  public float distance;
  public float height;
  public float heightDamping;
  public float rotationDamping;

  protected virtual void Awake() {
  }

  protected virtual void Start() {
  }

  // Update is called once per frame
  protected virtual void Update() {
  }

  protected virtual void FixedUpdate() {
  }

  /// <summary>
  /// Unity calls LateUpdate after every Update in the frame, so it sees targets that have already
  /// moved.
  /// </summary>
  protected virtual void LateUpdate() {
  }
}
