/*
 * Adds to StuntDataManager a lookup of parsed stunt data by index. It also reads trophies,
 * Quick_GetNum values and the last quickplay choices from persistent storage. An unwritten key
 * reads as 0, or as Trophy.None for a trophy.
 */
using UnityEngine;

public static partial class StuntDataManager {
  public static pstuntdata GetStuntData(int stunt) {
    return parsedStuntData[stunt];
  }

  /// <summary>
  /// Comparing int with uint widens both to long, so a negative stunt or stage never matches.
  /// </summary>
  public static bool IsQuickPlayStuntAndStage(int stunt, int stage, uint stuntnum, uint challengenum) {
    return stunt == stuntnum && stage == challengenum;
  }

  // best trophies and scores, a key per stunt and stage
  public static class Trophies {
    public enum Trophy { None = -1, Bronze, Silver, Gold };

    public static Trophy Quick_Get(int stunt, int stage) {
      // Stunt 2, stage 1 reads the key "Trophies.Quick.2.1".
      return Get("Trophies.Quick." + stunt + "." + stage);
    }

    public static int Quick_GetNum(int stunt, int stage) {
      return Str.ToInt(PersistentStorage.Read("Trophies.QuickNum." + stunt + "." + stage));
    }

    public static Trophy Challenge_Get(uint stunt, uint challenge) {
      return Get("Trophies.Challenge." + stunt + "." + challenge);
    }

    static Trophy Get(string key) {
      string val = PersistentStorage.Read(key);
      // Stored text that is no number reads as 0, which is Bronze rather than None.
      return (val == "") ? Trophy.None : (Trophy)Str.ToInt(val);
    }
  }

  public static class Quickplay {
    public static bool IsAvailable(int stunt, int challenge, int stage) {
      // A stage is available when stunt is an index below TotalNumberOfStunts and stage is 0, 1 or
      // 2.
      return stunt >= 0 && stunt < TotalNumberOfStunts && stage >= 0 && stage < 3;
    }

    public static bool[] GetWhichStatesAvailable(int stunt, int challenge) {
      return new bool[] { IsAvailable(stunt, challenge, 0), IsAvailable(stunt, challenge, 1), IsAvailable(stunt, challenge, 2) };
    }

    public static int GetLastSelectedStunt() {
      return Str.ToInt(PersistentStorage.Read("Quickplay.LastSelectedStunt"));
    }

    public static int GetLastSelectedStage() {
      return Str.ToInt(PersistentStorage.Read("Quickplay.LastSelectedStage"));
    }
  }
}
