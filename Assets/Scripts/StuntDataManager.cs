/*
 * Loads a tab-separated stunt table from a TextAsset into a static array of pstuntdata. Names in
 * the table are turned into enums through three lookup dictionaries, and unit labels are localized
 * from an optional language row chosen by the system language. GetBestQuickPlayStuntAndStage scans
 * every stunt over three stages using Quickplay availability and Trophies records. It picks the
 * stage with the best trophy and then the highest-group stunt matching that stage's top score, or
 * falls back to the last selection. QuickCheckForTrophies uses that choice to report trophy flags.
 * PreParseTGStunts must run first, because the stunt count and the array are unset until then.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;


public static partial class StuntDataManager {
  /// <summary>
  /// The numeric values are Coins = 0, Dollars = 1 and Free = 2; the table's cost column must spell
  /// these names exactly.
  /// </summary>
  public enum StuntCostType { Coins = 0, Dollars, Free };
  /// <summary>
  /// One parsed stunt row. The twelve N/R/E/P fields come from columns 8 to 19 in declaration
  /// order.
  /// </summary>
  public struct pstuntdata {
    public int stuntgroup;
    public int stuntweek;
    public StuntCostType costtype;
    public int cost;
    public Stunt.StuntType stunttype;
    public Stunt.Measure stuntmeasure;
    /// <summary>
    /// Both leaderboard IDs are -1 when their column is missing or empty.
    /// </summary>
    public int performanceLeaderboardID;
    public int viewerappealLeaderboardID;
    /// <summary>
    /// The parser always sets this to -1.
    /// </summary>
    public int challengeID;
    /// <summary>
    /// This is 1 when the table cell is empty, otherwise the parsed integer.
    /// </summary>
    public int highisgood;
    public string stuntscenename;
    public string stuntname;
    public string stuntdescription;
    public int Nbronze;
    public int Nsilver;
    public int Ngold;
    public int Rbronze;
    public int Rsilver;
    public int Rgold;
    public int Ebronze;
    public int Esilver;
    public int Egold;
    public int Pbronze;
    public int Psilver;
    public int Pgold;
  }

  /// <summary>
  /// Stays 0 until a parse runs, so the quick play scans loop over nothing before then.
  /// </summary>
  static int TotalNumberOfStunts = 0;
  /// <summary>
  /// Holds the largest group number seen and is never reset, so a later parse can only raise it.
  /// </summary>
  static int TotalNumberOfGroups;

  static string SDM_noscoremess;
  static string SDM_metresmess;
  static string SDM_secondsmess;
  static string SDM_pointsmess;
  static string SDM_viewersmess;
  static string SDM_targetcolonmess;

  static string prefetchedmetresmess;
  static string prefetchedsecondsmess;
  static string prefetchedpointsmess;
  static string prefetchedviewersmess;
  static string prefetchednoscoremess;
  static string prefetchedtargetcolonmess;

  static pstuntdata[] parsedStuntData;
  /// <summary>
  /// The lookups are rebuilt at the start of every parse. A row holding a name that is not a key
  /// throws KeyNotFoundException.
  /// </summary>
  static Dictionary<string, int> tf, tg, th;


  public static void PreParseTGStunts(TextAsset file) {
    tf = new Dictionary<string, int>(); //tf = table of stunt type enums
    tg = new Dictionary<string, int>(); //tg = table of measure enums
    th = new Dictionary<string, int>(); //th = table of cost type enums
    th["Coins"] = (int)(StuntCostType.Coins);
    th["Dollars"] = (int)(StuntCostType.Dollars);
    th["Free"] = (int)(StuntCostType.Free);
    tf["TimeTrialsTimed"] = (int)(Stunt.StuntType.TimeTrialsTimed);
    tf["TimeTrialUnlimitedLaps"] = (int)(Stunt.StuntType.TimeTrialUnlimitedLaps);
    tf["LandingTimed"] = (int)(Stunt.StuntType.LandingTimed);
    tf["LandingCollectFlags"] = (int)(Stunt.StuntType.LandingCollectFlags);
    tf["Driving"] = (int)(Stunt.StuntType.Driving);
    tf["Jump"] = (int)(Stunt.StuntType.Jump);
    tf["ImpalingProps"] = (int)(Stunt.StuntType.ImpalingProps);
    tf["Boost"] = (int)(Stunt.StuntType.Boost);
    tf["TimedEnduro"] = (int)(Stunt.StuntType.TimedEnduro);
    tf["TargetZones"] = (int)(Stunt.StuntType.TargetZones);
    tf["LongJump"] = (int)(Stunt.StuntType.LongJump);
    tf["LogoThemedStunts"] = (int)(Stunt.StuntType.LogoThemedStunts);
    tf["DistWithTricks"] = (int)(Stunt.StuntType.DistWithTricks);
    tf["Distance"] = (int)(Stunt.StuntType.Distance);
    tg["Fastest"] = (int)(Stunt.Measure.Fastest);
    tg["TopSpeed"] = (int)(Stunt.Measure.TopSpeed);
    tg["TotalAirTime"] = (int)(Stunt.Measure.TotalAirTime);
    tg["NumFlagsCollected"] = (int)(Stunt.Measure.NumFlagsCollected);
    tg["LongestJump"] = (int)(Stunt.Measure.LongestJump);
    tg["HighestJump"] = (int)(Stunt.Measure.HighestJump);
    tg["TargetsHit"] = (int)(Stunt.Measure.TargetsHit);
    tg["RampsHit"] = (int)(Stunt.Measure.RampsHit);
    tg["BoostsHit"] = (int)(Stunt.Measure.BoostsHit);
    tg["AccuracyFans"] = (int)(Stunt.Measure.AccuracyFans);
    // Some measure keys contain spaces and must match the column text exactly.
    tg["Fuel percentage at finish"] = (int)(Stunt.Measure.FuelPercentageAtFinish);
    tg["Logos hit"] = (int)(Stunt.Measure.LogosHit);
    tg["Total airtime in longest jump"] = (int)(Stunt.Measure.TotalAirTimeInLongestJump);
    tg["Bonus points awarded"] = (int)(Stunt.Measure.BonusPoints);
    tg["Distance"] = (int)(Stunt.Measure.Distance);

    // These defaults stay when there is no language row or a unit key is absent from it.
    SDM_noscoremess = " ";
    SDM_metresmess = "m";
    SDM_secondsmess = "s";
    SDM_pointsmess = "pts";
    SDM_viewersmess = "viewers";
    SDM_targetcolonmess = "Target:";

    prefetchedmetresmess = SDM_metresmess;
    prefetchedsecondsmess = SDM_secondsmess;
    prefetchedpointsmess = SDM_pointsmess;
    prefetchedviewersmess = SDM_viewersmess;
    prefetchednoscoremess = SDM_noscoremess;
    prefetchedtargetcolonmess = SDM_targetcolonmess;

    TextReader tr = new StringReader(file.text);
    tr.ReadLine(); //throw away first line
    string[] linebits = tr.ReadLine().Split('\t');
    // Only a row whose first cell is "Language" is read for translations; any other second line is
    // simply consumed.
    if (linebits[0] == "Language") {
      // Column 2 lists language names separated by ';' with all spaces removed, matched against
      // the SystemLanguage enum name. For example, "English; French" gives ["English","French"],
      // and a French system gives index 1. No match falls back to index 0.
      int languageindex = Array.IndexOf(linebits[2].Replace(" ", string.Empty).Split(';'), Application.systemLanguage.ToString());
      if (languageindex < 0) languageindex = 0;
      // Keys are searched from column 3. The value for language index k sits 2k+1 cells after the
      // key. For example, "Metres" in column 3 with k = 1 is read from column 6, and after a match
      // the scan resumes three cells after the key.
      for (int i = 3; i < linebits.Length; i++) {
        if (linebits[i] == "Metres") {
          SDM_metresmess = linebits[i + 1 + languageindex*2];
          i += 2;
        } else if (linebits[i] == "Seconds") {
          SDM_secondsmess = linebits[i + 1 + languageindex*2];
          i += 2;
        } else if (linebits[i] == "Points") {
          SDM_pointsmess = linebits[i + 1 + languageindex*2];
          i += 2;
        } else if (linebits[i] == "Viewers") {
          SDM_viewersmess = linebits[i + 1 + languageindex*2];
          i += 2;
        } else if (linebits[i] == "Target colon") {
          SDM_targetcolonmess = linebits[i + 1 + languageindex*2];
          i += 2;
        }
      }
    }

    // Refreshes the copies so they hold the translated values rather than the defaults.
    prefetchedmetresmess = SDM_metresmess;
    prefetchedsecondsmess = SDM_secondsmess;
    prefetchedpointsmess = SDM_pointsmess;
    prefetchedviewersmess = SDM_viewersmess;
    prefetchednoscoremess = SDM_noscoremess;
    prefetchedtargetcolonmess = SDM_targetcolonmess;

    tr.ReadLine(); //throw away next 2 lines
    tr.ReadLine();
    linebits = tr.ReadLine().Split('\t');

    TotalNumberOfStunts = Convert.ToInt32(linebits[0]);
    // Three slots beyond the count are allocated; the loop below fills only indices below
    // TotalNumberOfStunts.
    parsedStuntData = new pstuntdata[TotalNumberOfStunts + 3];
    tr.ReadLine(); //throw away next 3 lines referring to Challenge 5 stuff at the very end of the spreadsheet
    tr.ReadLine();
    tr.ReadLine();

    uint i1;
    for (i1 = 0; i1 < TotalNumberOfStunts; i1++) {
      linebits = tr.ReadLine().Split('\t');
      parsedStuntData[i1].stuntgroup = Convert.ToInt32(linebits[0]);
      parsedStuntData[i1].stuntweek = 0;
      // Across the loop, TotalNumberOfGroups rises to the highest group number in the rows.
      if (TotalNumberOfGroups < parsedStuntData[i1].stuntgroup)
        TotalNumberOfGroups = parsedStuntData[i1].stuntgroup;

      parsedStuntData[i1].stuntscenename = linebits[1];
      // Each name column is mapped through its lookup and cast back to the enum. For example,
      // "Dollars" maps to 1, which becomes StuntCostType.Dollars.
      parsedStuntData[i1].costtype = (StuntCostType)(th[linebits[2]]);
      parsedStuntData[i1].cost = Convert.ToInt32(linebits[3]);
      parsedStuntData[i1].stunttype = (Stunt.StuntType)(tf[linebits[4]]);
      parsedStuntData[i1].stuntmeasure = (Stunt.Measure)(tg[linebits[5]]);
      parsedStuntData[i1].stuntname = linebits[6];
      parsedStuntData[i1].stuntdescription = linebits[7];
      parsedStuntData[i1].Nbronze = Convert.ToInt32(linebits[8]);
      parsedStuntData[i1].Nsilver = Convert.ToInt32(linebits[9]);
      parsedStuntData[i1].Ngold = Convert.ToInt32(linebits[10]);
      parsedStuntData[i1].Rbronze = Convert.ToInt32(linebits[11]);
      parsedStuntData[i1].Rsilver = Convert.ToInt32(linebits[12]);
      parsedStuntData[i1].Rgold = Convert.ToInt32(linebits[13]);
      parsedStuntData[i1].Ebronze = Convert.ToInt32(linebits[14]);
      parsedStuntData[i1].Esilver = Convert.ToInt32(linebits[15]);
      parsedStuntData[i1].Egold = Convert.ToInt32(linebits[16]);
      parsedStuntData[i1].Pbronze = Convert.ToInt32(linebits[17]);
      parsedStuntData[i1].Psilver = Convert.ToInt32(linebits[18]);
      parsedStuntData[i1].Pgold = Convert.ToInt32(linebits[19]);
      parsedStuntData[i1].highisgood = (linebits[20] == "") ? 1 : Convert.ToInt32(linebits[20]);
      // Rows may end early. With 21 cells both IDs are -1, and with 22 cells only the viewer
      // appeal ID is -1.
      if (linebits.Length >= 22) {
    	parsedStuntData[i1].performanceLeaderboardID = ( linebits[21] == "" ) ? -1 : Convert.ToInt32(linebits[21]) ;
    	parsedStuntData[i1].viewerappealLeaderboardID = ( linebits.Length < 23 || linebits[22] == "" ) ? -1 : Convert.ToInt32(linebits[22]) ;
      } else {
        parsedStuntData[i1].performanceLeaderboardID = -1;
        parsedStuntData[i1].viewerappealLeaderboardID = -1;
      }
      parsedStuntData[i1].challengeID = -1;
    }

    tr.Close();
  }

  /// <summary>
  /// Runs the full quick play scan on every call. If the requested pair matches the chosen quick
  /// play stunt and stage, the flags come from the quick play record, otherwise from the challenge
  /// record. At most one flag is true, and all three are false for any other trophy value.
  /// </summary>
  public static void QuickCheckForTrophies(uint stuntnum, uint challengenum, out bool bronze, out bool silver, out bool gold) {
    // this is simply here to let the stunt hud show the relevant stars etc background near the time &distance
    int stunt;
    int stage;
    bronze = silver = gold = false;

    GetBestQuickPlayStuntAndStage(out stunt, out stage);
      
    if (IsQuickPlayStuntAndStage(stunt, stage, stuntnum, challengenum)) {
      // same stunt/challenge as quick play : so return quick play values
      Trophies.Trophy best = Trophies.Quick_Get(stunt, stage);
      bronze = (best == Trophies.Trophy.Bronze);
      silver = (best == Trophies.Trophy.Silver);
      gold = (best == Trophies.Trophy.Gold);
    } else {
      Trophies.Trophy best = Trophies.Challenge_Get(stuntnum, challengenum);
      bronze = (best == Trophies.Trophy.Bronze);
      silver = (best == Trophies.Trophy.Silver);
      gold = (best == Trophies.Trophy.Gold);
    } 
  }
  
  public static void GetBestQuickPlayStuntAndStage(out int stunt, out int stage) {
    // Indexed by stage 0 to 2, these hold the best trophy as an int and the best Quick_GetNum
    // score across available stunts. A value of -1 means no available stunt reached that stage.
    int[] best = {-1,-1,-1};
    int[] allscores = {-1,-1,-1};
    bool[] availablestage = {false, false, false};
    
    for (int stunt2 = 0; stunt2 < TotalNumberOfStunts; stunt2++) {
      // Only challenge 0 is consulted for availability.
      int challenge2 = 0;
      bool[] stuntstages = Quickplay.GetWhichStatesAvailable( stunt2, challenge2);
      for (int stage2 = 0; stage2 < 3; stage2++) {
        if ( ! stuntstages[stage2] )
          continue;
        availablestage[stage2] = true;

        Trophies.Trophy t = Trophies.Quick_Get(stunt2, stage2);
        if ((int)t > best[stage2])
          best[stage2] = (int)t;
        allscores[stage2] = Math.Max(Trophies.Quick_GetNum(stunt2, stage2), allscores[stage2]);
      }
    }
    
    // Stage 2 is preferred over 1, then 1 over 0, and then 0 and 2 are compared. For example, with
    // best {2,2,1}, scores {50,40,30} and all stages available: stage 2 loses to stage 1, and
    // stage 1 ties stage 0 on trophy but 40 is not above 50, so stage 0 wins.
    int beststage = -1;
    if ( availablestage[2] ) {
        if ( best[2] > best[1] )
            beststage = 2;
        else if ( best[2] == best[1] )
            beststage = (allscores[2] > allscores[1]) ? 2 : 1;
    }
    
    if ( beststage < 0 && availablestage[1] ) {
        if ( best[1] > best[0] )
            beststage = 1;
        else if ( best[1] == best[0] )
            beststage = (allscores[1] > allscores[0]) ? 1 : 0;
    }
    
    // A score tie here goes to stage 2, and when stage 2's trophy beats stage 0's, stage 1 is
    // chosen. For example, best {0,-1,1} picks stage 1. After this block, beststage is always 0, 1
    // or 2.
    if ( beststage < 0 ) {
        if ( best[0] > best[2] )
            beststage = 0;
        else if ( best[2] == best[0] )
            beststage = (allscores[0] > allscores[2]) ? 0 : 2;
        else
            beststage = 1;
    }
    
    // Any trophy value above 0 starts a search on that stage; otherwise the last quick play
    // selection is used.
    if ( best[ beststage ] > 0 ) {
      stunt = -1;
      stage = -1;
      // Among available stunts whose score equals the stage's top score, this keeps the one with
      // the highest stuntgroup. Ties keep the lower index because the comparison is strict. The
      // stunt < 0 check short-circuits, so GetStuntData is never called with -1.
      for (int stunt2 = 0; stunt2 < TotalNumberOfStunts; stunt2++) {
        int challenge2 = 0;
        if ( Trophies.Quick_GetNum(stunt2, beststage) == allscores[beststage] && Quickplay.IsAvailable( stunt2, challenge2, beststage) ) {
          if (stunt < 0 || GetStuntData(stunt2).stuntgroup > GetStuntData(stunt).stuntgroup) {
            stunt = stunt2;
            stage = beststage;
          }
        }
      }
    } else {
      stunt = Quickplay.GetLastSelectedStunt();
      stage = Quickplay.GetLastSelectedStage();
      
      // last one doesn't exist anymore? really?
      if ( !Quickplay.IsAvailable( stunt, 0, stage ) ) {
        bool found = false;
        // Only stunt indices 0 to 12 are tried, whatever TotalNumberOfStunts is. Trophy enum
        // values are used as stage numbers, tried in Bronze, Silver, Gold order.
        for (stunt = 0; stunt < 13; stunt++) { 
          if ( Quickplay.IsAvailable( stunt, 0, (int)Trophies.Trophy.Bronze ) ) {
            stage = (int)Trophies.Trophy.Bronze;
            found = true;
            break;
          } else if ( Quickplay.IsAvailable( stunt, 0, (int)Trophies.Trophy.Silver ) ) {
            stage = (int)Trophies.Trophy.Silver;
            found = true;
            break;
          } else if ( Quickplay.IsAvailable( stunt, 0, (int)Trophies.Trophy.Gold ) ) {
            stage = (int)Trophies.Trophy.Gold;
            found = true;
            break;
          } 
        }

        // When nothing is available, the result is stunt 0 with Gold's value as the stage.
        if ( !found ) {
          stunt = 0;
          stage = (int)Trophies.Trophy.Gold;
        }
      }
    }
  }
}
