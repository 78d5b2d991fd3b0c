/*
 * A broadcast-listening UI component with static slots for one instance and its GameObject, plus
 * scoreboard-sequence and delayed-play-button flags.
 */
using UnityEngine;
using Dravevia;

public class StuntUI : CustomMonoBehaviour, IBroadcastListener {
  private static StuntUI m_Component = null;
  private static GameObject m_GameObject = null;

  private bool m_ScoreboardFinishedSequence;
  private static bool havedelayedshowingplaybutton;

  protected override void Start() {
  }

  protected override void OnDestroy() {
  }
}
