/*
 * A static holder for score and best strings for performance and viewer appeal, and flags for
 * trophy tiers beaten before and just beaten. DealWith takes the scoring direction, the new
 * attempt and the measure.
 */
using UnityEngine;

public static class StuntRewards {
  private static string m_scorestring;
  private static string m_beststring;
  private static string m_viewerappealscorestring;
  private static string m_viewerappealbeststring;
  private static bool m_hadpreviouslybeatengold;
  private static bool m_hadpreviouslybeatensilver;
  private static bool m_hadpreviouslybeatenbronze;
  private static bool m_justbeatengold;
  private static bool m_justbeatensilver;
  private static bool m_justbeatenbronze;

  public static void DealWith(bool highisgood, int newattempt, Stunt.Measure measure) {
  }
}
