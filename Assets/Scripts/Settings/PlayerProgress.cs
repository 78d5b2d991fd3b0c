/*
 * Holds the player's progress and settings as static fields on a MonoBehaviour that also
 * implements IBroadcastListener. The stored data covers scalar counters such as XP, viewers,
 * permits and currencies; per-stunt arrays of personal bests, attempts and leaderboard post
 * counts; garage part ids and ownership; and per-stunt part selections. Most values have a string
 * key field declared beside them. Power-of-two constants can be ORed into a mask of save
 * categories. Because every field is static, all instances and all callers of the static methods
 * share one copy of the data.
 */
using UnityEngine;

public class PlayerProgress : CustomMonoBehaviour, IBroadcastListener
{
	/// <summary>
	/// These limits size the arrays below, so valid indices run from 0 to the limit minus one. For
	/// stunts that is 0 to 79; index 80 would throw IndexOutOfRangeException.
	/// </summary>
	public const int MAXSTUNTS = 80;
	public const int MAXCARPARTS = 200;
	public const int MAXACHIEVEMENTS = 25;
	public const int MAXGOALS = 50;
    public const int MAXVIEWERREWARDS = 50;
    /// <summary>
    /// The save categories are distinct powers of two, so they combine with bitwise OR and are
    /// tested with AND. For example, SAVE_GOALS | SAVE_STUNTS gives 4 + 8 = 12, and 12 &amp;
    /// SAVE_STUNTS is nonzero. Zero means no category.
    /// </summary>
    public const int NOSAVENEEDED               = 0;
	public const int SAVESETTINGS 					= 1;
	public const int SAVE_ACHIEVEMENTS            	= 2;
	public const int SAVE_GOALS                   	= 4;
	public const int SAVE_STUNTS                 	= 8;
	public const int SAVE_CARPARTSOWNED          	= 16;
	public const int SAVE_CARPARTSUSED            	= 32;

	/// <summary>
	/// 65535 has the low sixteen bits set, so ANDing it with any flag from 1 to 32 returns that
	/// flag. New flags up to 32768 would also be covered without changing this value.
	/// </summary>
	public const int SAVEEVERYTHING              	= 65535;
	
	/// <summary>
	/// These are static, so they belong to the type rather than to a component. Every
	/// PlayerProgress instance and every static method reads and writes the same copy.
	/// </summary>
	private static int StuntToSave					= 0;
    private static int EverythingOpen				= 0;
	
	private static int ControlMethod 				= 0;

	private static int XPPoints 					= 0;		
	private static int XPLevel						= 0;		

	private static int Viewers						= 0;
	private static int RacePermits					= 0;
	private static int TimeForNextPermit			= 0;
	private static int TimeGapForPermits			= 0;
	private static int MaxRacePermits				= 0;

	private static int StigDollars					= 0;
	private static int StigCoins					= 0;
	private static int TotalRacePermitsUsed			= 0;

	private static int TotalStuntsCompleted			= 0;
	private static int LastPlayResult				= 0;
	private static int LastPlayViewerAppealResult	= 0;

	private static int LastXPPointsReward			= 0;		
	private static int LastGoldNutsReward			= 0;		
	private static int LastStigDollarsReward		= 0;
	private static int LastPermitsReward			= 0;

	private static int TodaysDayNum					= 0;
	private static int LastPlayDate					= 0;

	private static int stuntscompletedtoday			= 0;

	private static int MusicVol						= 0;
	private static int SFXVol						= 0;

	private static int tipofthedaynumber			= 0;
    private static int timestamp					= 0;

	/// <summary>
	/// Each of these per-stunt arrays has MAXSTUNTS entries, so one stunt number is a valid index
	/// into all of them. HasBeenAwardedViewerReward instead has MAXVIEWERREWARDS entries.
	/// </summary>
	private static int[] HasBeenAwardedViewerReward = new int[MAXVIEWERREWARDS];
	private static int[] HasPlayerBoughtStunt 		= new int[MAXSTUNTS];
	private static int[] PersonalBestAtNovice 		= new int[MAXSTUNTS];
	private static int[] PersonalBestAtRookie 		= new int[MAXSTUNTS];
	private static int[] PersonalBestAtExpert 		= new int[MAXSTUNTS];
	private static int[] PersonalBestAtPro			= new int[MAXSTUNTS];
	private static int[] PersonalBestViewerAppeal  	= new int[MAXSTUNTS];

	private static int[] NumberofPerformanceLeaderboardPosts  	 = new int[MAXSTUNTS];
	private static int[] NumberofViewerAppealLeaderboardPosts  	 = new int[MAXSTUNTS];

	private static int[] AttemptsAtNovice 			= new int[MAXSTUNTS];
	private static int[] AttemptsAtRookie 			= new int[MAXSTUNTS];
	private static int[] AttemptsAtExpert 			= new int[MAXSTUNTS];
	private static int[] AttemptsAtPro				= new int[MAXSTUNTS];

	private static int m_numcarparts                = 0;

	/// <summary>
	/// GarageObjectIDs and GarageObjectOwned both hold MAXCARPARTS entries, so an index valid in
	/// one is valid in the other. The string elements start as null and the int elements start as
	/// 0.
	/// </summary>
	private static string[] GarageObjectIDs			= new string[MAXCARPARTS];
	private static int[] GarageObjectOwned 			= new int[MAXCARPARTS];
	
	/// <summary>
	/// These selection grids are public and writable by any code. Each is MAXSTUNTS by 3, indexed
	/// [stunt, column] with the column from 0 to 2. With 80 stunts that is 240 ints per part type,
	/// all starting at 0.
	/// </summary>
	public static int[,] WhichChassisSelected   	= new int[MAXSTUNTS,3];
	public static int[,] WhichEngineSelected    	= new int[MAXSTUNTS,3];
	public static int[,] WhichGearboxSelected   	= new int[MAXSTUNTS,3];
	public static int[,] WhichTyresSelected     	= new int[MAXSTUNTS,3];
	public static int[,] WhichBrakesSelected    	= new int[MAXSTUNTS,3];
	public static int[,] WhichSidesSelected     	= new int[MAXSTUNTS,3];
	public static int[,] WhichFrontSelected     	= new int[MAXSTUNTS,3];
	public static int[,] WhichRearSelected     		= new int[MAXSTUNTS,3];
	public static int[,] WhichRoofSelected     		= new int[MAXSTUNTS,3];
	
	private static int[] AchievementsWon 			= new int[MAXACHIEVEMENTS];
	private static int[] HasPlayerBeatenGoals 		= new int[MAXGOALS];
	
	/// <summary>
	/// The key strings are static but neither const nor readonly, so they can be reassigned at run
	/// time. A key's text does not always match its field name: bought stunts use "Played",
	/// LastXPPointsReward uses "LastXPPoints" and viewer rewards use "Rewards given". Match keys to
	/// fields by the string, not by the field name.
	/// </summary>
	private static string EverythingOpen_PrefKey					= "EverythingOpen";
	private static string ControlMethod_PrefsKey 					= "ControlMethod";
	private static string AccelerometerSensitivity_PrefsKey 		= "Default Accelerometer Sensitivity";
	private static string TouchSensitivity_PrefsKey 				= "Default Touch Sensitivity";

	private static string XPPoints_PrefsKey 						= "XPPoints";
	private static string XPLevel_PrefsKey 							= "XPLevel";
	private static string Viewers_PrefsKey							= "Viewers";
	private static string RacePermits_PrefsKey 						= "RacePermits";
	private static string TimeForNextPermit_PrefsKey              	= "TimeForNextPermit";
	private static string TimeGapForPermits_PrefsKey              	= "TimeGapForPermits";
	private static string MaxRacePermits_PrefsKey 					= "MaxRacePermits";

	private static string StigDollars_PrefsKey 						= "StigDollars";
	private static string StigCoins_PrefsKey 						= "StigCoins";
	private static string TotalRacePermitsUsed_PrefsKey    			= "TotalRacePermitsUsed";
	
	private static string TotalStuntsCompleted_PrefsKey 			= "TotalStuntsCompleted";
	private static string LastPlayResult_PrefsKey 					= "LastPlayResult";
	private static string LastPlayViewerAppealResult_PrefsKey  		= "LastPlayViewerAppealResult";

	private static string LastXPPointsReward_PrefsKey 				= "LastXPPoints";
	private static string LastGoldNutsReward_PrefsKey 				= "LastGoldNutsReward";
	private static string LastStigDollarsReward_PrefsKey 			= "LastStigDollarsReward";
	private static string LastPermitsReward_PrefsKey 				= "LastPermitsReward";

	private static string TodaysDayNum_PrefsKey 					= "TodaysDayNum";
	private static string stuntscompletedtoday_PrefsKey 			= "stuntscompletedtoday";
	private static string LastPlayDate_PrefsKey 					= "LastPlayDate";
	
	/// <summary>
	/// Some keys contain spaces, such as "Music Vol" and "tip number", so they must be copied
	/// exactly when looked up elsewhere.
	/// </summary>
	private static string MusicVol_PrefsKey 					    = "Music Vol";
	private static string SFXVol_PrefsKey 							= "SFX Vol";
	
	private static string tipofthedaynumber_PrefsKey 				= "tip number";
	private static string timestamp_PrefsKey 						= "timestamp";

	private static string HasBeenAwardedViewerReward_PrefsKey  		= "Rewards given";
    private static string BoughtStunt_PrefKey 						= "Played";
	private static string PB_Nov_PrefsKey 							= "PBNov";
	private static string PB_Rook_PrefsKey							= "PBRook";
	private static string PB_Exp_PrefsKey 							= "PBExp";
	private static string PB_Pro_PrefsKey 							= "PBPro";
	private static string PB_VA_PrefsKey 							= "PBVA";
	
    private static string PB_NumPerfLB					 			= "PBNumPerfLB";
    private static string PB_NumVALB					 			= "PBNumVALB";
	private static string AttemptsNovice_PrefsKey					= "AttemptsNov";
	private static string AttemptsRookie_PrefsKey					= "AttemptsRook";
	private static string AttemptsExpert_PrefsKey					= "AttemptsExp";
	private static string AttemptsPro_PrefsKey						= "AttemptsPro";

	private static string numcarparts_PrefsKey 						= "Numcarparts";

	private static string GarageObjectIDs_PrefsKey 					= "Garage";
	private static string GarageObjectOwned_PrefsKey 				= "GarageOwned";
		
	private static string WhichChassisSelected_PrefsKey 			= "WhichChassisSelected";
	private static string WhichEngineSelected_PrefsKey 				= "WhichEngineSelected";
	private static string WhichGearboxSelected_PrefsKey 			= "WhichGearboxSelected";
	private static string WhichTyresSelected_PrefsKey 				= "WhichTyresSelected";
	private static string WhichBrakesSelected_PrefsKey 				= "WhichBrakesSelected";
	private static string WhichSidesSelected_PrefsKey 				= "WhichSidesSelected";
	private static string WhichFrontSelected_PrefsKey 				= "WhichFrontSelected";
	private static string WhichRearSelected_PrefsKey 				= "WhichRearSelected";
	private static string WhichRoofSelected_PrefsKey 				= "WhichRoofSelected";
	
	private static string AchievementsWon_PrefsKey 					= "AchievementsWon";
	private static string HasPlayerBeatenGoals_PrefsKey 			= "HasPlayerBeatenGoals";

	    

	/// <summary>
	/// Starts at 0, the value of NOSAVENEEDED.
	/// </summary>
	private static int NeedtoSave = 0;
 	
	
	/// <summary>
	/// These public static totals are plain ints, so they read 0 until something assigns them.
	/// </summary>
	public static  int m_powerfromGarage;
	public static  int m_drygripfromGarage;
	public static  int m_wetgripfromGarage;
	public static  int m_icegripfromGarage;
	public static  int m_dragfromGarage;	
	public static  int m_brakesfromGarage;
	public static  int m_frontweightfromGarage;
	public static  int m_backweightfromGarage;
	public static  int m_viewerappealfromGarage;
	
	/// <summary>
	/// Both arrays have 16 entries, so an index from 0 to 15 is valid in each. The enum elements
	/// start as the value whose underlying number is 0.
	/// </summary>
	public static CarPartData.specialType[] m_SpecialType = new CarPartData.specialType[16];
	public static int[] m_SpecialTypeControlVar = new int[16];
	
	public static void InitialisePlayerProgress()
	{
	}
	
	public static void SetUpCompulsoryParts()
	{
	}
	
	public static void SetToSaveEverything()
	{
	}
	
	public static void SaveProgress()
	{
	}
	
	public static void LoadProgress()
	{
	}
	
	/// <summary>
	/// The parameter is an int, like the SAVE_ constants, so a combined value such as SAVE_GOALS |
	/// SAVE_ACHIEVEMENTS = 6 can be passed in one call.
	/// </summary>
	public static void SetNeedToSave(int flag)
	{
	}
	
	public static void SetStuntToSave(int snum)
	{
	}
	
	/// <summary>
	/// Unlike the other setters this takes a uint. Callers holding an int stunt number need an
	/// explicit cast, and a negative value cannot be passed.
	/// </summary>
	public static void SetHasPlayerBoughtStunt(uint stuntnum)
	{

	}

	public static void SetNumberofPerformanceLeaderboardPosts(int stuntnum, int num)
	{

	}

	public static void SetNumberofViewerAppealLeaderboardPosts(int stuntnum, int num)
	{
		
	}
	
    public static void SetEverythingOpen(int flag)
	{
	}
	
	public static void SetRacePermits(int num)
	{
	}
	
	public static void IncreaseUsedPermitsCount()
	{
	}
	
	public static void SetTimeForNextPermit(int num)
	{
	}

	public static void SetStigCoins(int num)
	{
	}

	public static void SetStigDollars(int num)
	{
	}

	public static void SetControlMethod(int num)
	{
	}

	public static void SetXPPoints(int num)
	{
	}

	public static void SetXPLevel(int num)
	{
	}

	public static void SetLastPlayResult(int num)
	{
	}

	public static void Zerostuntscompletedtoday()
	{
	}
    
	public static void SetViewers(int num)
	{
	}
	
    public static void SetLastPlayViewerAppealResult(int num)
	{
	}
	
    public static void SetLastXPPointsReward(int num)
	{
	}
	
    public static void SetLastGoldNutsReward(int num)
	{
	}
	
    public static void SetLastStigDollarsReward(int num)
	{
	}
	
    public static void SetLastPermitsReward(int num)
	{
	}

	public static void SetTotalStuntsCompleted(int num)
	{
	}
	
	public static void SetLastPlayDate(int num)
	{
	}
	
	public static void SetTodaysDayNum(int num)
	{
	}
	
	public static void Increasetipofthedaynumber()
	{
	}
	
	public static void SetAchievementWon(int whichachievement)
	{
	}
	
	public static void SetHasBeatenGoal(int gnum)
	{
	}
	
	public static void SetHasBeenAwardedViewerReward(int gnum)
	{
	}
	
	public static void SetPartstobeownedonXPLevel(int xpl)
	{
	}
	
	/// <summary>
	/// The part id is a string, the same element type as GarageObjectIDs, and the level is a
	/// separate int.
	/// </summary>
	public static void SetPlayerOwnsCarPart(string id, int level)
	{
	}
	
	/// <summary>
	/// Protected virtual, so Unity still calls it by name on the component and a derived class can
	/// override it.
	/// </summary>
	protected virtual void Start()
	{
	}
	
	/// <summary>
	/// Also protected virtual, so an override in a subclass replaces this method unless it calls
	/// base.OnDestroy.
	/// </summary>
	protected virtual void OnDestroy()
	{
	}

}
