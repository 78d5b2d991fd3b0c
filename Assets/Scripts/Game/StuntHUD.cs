/*
 * A HUD component that also implements IBroadcastListener. It keeps static slots for a single
 * component and its GameObject, and per-instance state for the current stunt measure, stunt type,
 * challenge, title bar Y position and an unlimited-value label.
 */
using UnityEngine;

public class StuntHUD : CustomMonoBehaviour, IBroadcastListener {
  private static StuntHUD m_Component = null;
  private static GameObject m_GameObject = null;
  private Stunt.Measure m_Measure;
  private Stunt.StuntType m_Stunttype;
  private Challenge m_Challenge;
  private float m_TitleBarY;

  private string unlimitedstring;

  protected override void Start() {
  }

  protected override void Update() {
  }

  protected override void OnDestroy() {
  }

  public static void ZeroStartLights() {
  }

  private void UpdateTitle() {
  }

  private void UpdatePermits() {
  }

  private void UpdateBest() {
  }

  private void UpdateSpecialButton() {
  }
}
