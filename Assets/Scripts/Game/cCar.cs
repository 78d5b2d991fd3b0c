/*
 * A wheel-collider car with two front and two back WheelColliders, inspector-set torque, brake,
 * minimum brake and steer values, and vertical and horizontal input stored through SetInput.
 */
using UnityEngine;

public class cCar : MonoBehaviour {
  /// <summary>
  /// The array lengths come from the uint constants declared below.
  /// </summary>
  public WheelCollider[] m_FrontWheels = new WheelCollider[NumFrontWheels];
  public WheelCollider[] m_BackWheels = new WheelCollider[NumBackWheels];
  public float m_Torque;
  public float m_Brake;
  public float m_MinBrake;
  public float m_Steer;

  const uint NumFrontWheels = 2;
  const uint NumBackWheels = 2;

  float m_InputVertical;
  float m_InputHorizontal;

  public void SetInput(float vertical, float horizontal)
  {
  }

  protected virtual void Awake() {
  }

  protected virtual void Start() {
  }

  protected virtual void Update() {
  }

  protected virtual void FixedUpdate() {
  }

  protected virtual void LateUpdate() {
  }

  public void Restart()
  {
  }
}
