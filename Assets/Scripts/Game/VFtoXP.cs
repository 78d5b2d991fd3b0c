/*
 * Declares storage for a viewers-to-XP table; its parse entry point only writes a log message.
 */
using UnityEngine;

public class VFtoXP : MonoBehaviour {
    static int[] VF = null;
    const int NumFields = 2;
    const int MAXXPLEVELS = 150;
    static int numXPlevelsfound;

    public static void PreParseTG_ViewerstoXPlink(TextAsset file) {
    Debug.Log("VITE doesn't use VFtoXP");
  }
}
