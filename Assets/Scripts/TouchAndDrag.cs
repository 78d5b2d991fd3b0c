/*
 * A broadcast-listening touch component holding a NuiRoot, an array of touch areas and vertical
 * and horizontal values. It has begin and end handlers for left and right vertical touches and a
 * control-sense callback. A static slot refers to one instance.
 */
using UnityEngine;

public class TouchAndDrag : CustomMonoBehaviour, IBroadcastListener {
  static TouchAndDrag m_Component = null;

  NuiRoot m_Root;
  NuiTouchArea[] m_TouchAreas;
  float m_Vertical;
  float m_Horizontal;

  protected override void Start() {
  }

  void Zero()
  {
  }

  void CreateTouchAreas()
  {
  }

  void OnLeftVerticalTouchBegin(NuiTouchArea sender, CustomTouch touch)
  {
  }

  void OnLeftVerticalTouchEnd(NuiTouchArea sender, CustomTouch touch)
  {
  }

  void OnRightVerticalTouchBegin(NuiTouchArea sender, CustomTouch touch)
  {
  }

  void OnRightVerticalTouchEnd(NuiTouchArea sender, CustomTouch touch)
  {
  }

  void OnSenseControl(NuiBaseControl control)
  {
  }

  protected override void OnDestroy() {
  }
}
