/*
 * A broadcast-listening widget bar built from Nui pictures, texts and buttons for level, viewers,
 * dollars, coins, permits and time, with viewer-reward and XP popup boxes. It holds inspector-set
 * off-screen and on-screen Y positions and separate show and hide speeds for Show and Hide, which
 * each take a delay.
 */
using UnityEngine;

public class WidgetBar : CustomMonoBehaviour, IBroadcastListener {
  static WidgetBar m_Component = null;

  public ViewerRewardsPopupBox m_ViewerRewardsPopupBox;
  public XpPopupBox m_XpPopupBox;
  public Camera m_ReferenceCamera;

  NuiRoot m_Root;
  NuiPicture m_WidgetsBar;
  NuiPicture m_XpBar;
  NuiButton m_BackButton;
  NuiTouchArea m_XpTouchArea;
  NuiText m_Level;
  NuiText m_Viewers;
  NuiText m_Dollars;
  NuiText m_Coins;
  NuiText m_Permits;
  NuiText m_Time;
  NuiTextButton[] m_More;
  NuiTextButton m_ViewersButton;

  string unlimitedstring;
  string maxedoutstring;

  NuiTextButton PermitsControl;
  bool m_HideBackButton = false;
  string m_LevelText;

  protected Camera m_RenderingCamera;

  public float m_OffScreenY;
  public float m_OnScreenY;
  public float m_ShowSpeed;
  public float m_HideSpeed;

  /// <summary>
  /// The property is write-only, with no getter.
  /// </summary>
  public bool backButtonHidden {
    set {
    }
  }

  protected override void Update() {
  }

  protected override void OnDestroy() {
  }

  void Show(float delay) {
  }

  void Hide(float delay) {
  }
}
