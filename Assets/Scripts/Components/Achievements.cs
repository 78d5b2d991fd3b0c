/*
 * Holds the achievement vocabulary for the game: an enum of in-game achievement identifiers and a
 * second enum that pairs achievement names with fixed numeric IDs for an external achievement
 * service. The constructor, the static update hooks and the lifecycle methods all have empty
 * bodies, and every static name string starts out null, so nothing in this class awards, tracks or
 * reports an achievement by itself.
 */
using UnityEngine;

public class Achievements : CustomMonoBehaviour, IBroadcastListener
{
	private static string GC_ANY_TROPHY = null;
	private static string GC_PRO_TROPHY = null;
	private static string GC_ACED_A_STUNT = null;
	private static string GC_SOME_SAY = null;
	private static string GC_TWO_TONNE_CLUB = null;
	private static string GC_REASONABLY_GOOD = null;
	private static string GC_STIG_JNR = null;
	private static string GC_TOP_DOG = null;
	private static string GC_TUBE_APPEAL = null;
	private static string GC_CULT_FOLLOWING = null;
	private static string GC_MAINSTREAM = null;
	private static string GC_PERMIT_PLAYER = null;
	private static string GC_PERMIT_POWER_PLAYER = null;
	private static string GC_EPIC_FAIL = null;
	private static string GC_T28_DAYS_LATER = null;
	private static string GC_T10_UP = null;
	private static string GC_T20_UP = null;
	private static string GC_T30_UP = null;
	private static string GC_ARE_YOU_THE_STIG = null;
	private static string GC_T247 = null;

	public Achievements()
	{}

	public static void MakeSureAchievementsUptoDate()
	{}
	public static void AchievementsUpdateEveryFrameOfGameplay()
	{}
	public static void AchievementsUpdateEveryFrameFromFrontEnd()
	{}
	public static void AchievementsUpdateAfterPlay()
	{}

	protected virtual void Start()
	{}
	protected virtual void OnDestroy()
	{}

	/// <summary>
	/// Static, so one reference is shared by every Achievements instance.
	/// </summary>
	protected static CarSpeed m_CarSpeed;
	
	private static float speedcount;

	/// <summary>
	/// Values run from 0 upward in declaration order, so A_200KPH is 0 and A_247 is 20; reordering
	/// or inserting members changes any value stored or cast to int.
	/// </summary>
	public enum AchievementEnums
	{
		A_200KPH,
		A_GOLDONPRO1STATTEMPT,
		A_GROUP1GOLD,
		A_GROUP2GOLD,
		A_GROUP3GOLD,
		A_USE100PERMITS,
		A_USE500PERMITS,
		A_ANYTROPHY,
		A_PROTROPHY,
		A_ACEDASTUNT,
		A_TUBEAPPEAL,
		A_CULTFOLLOWING,
		A_MAINSTREAM,
		A_EPICFAIL,
		A_MOSTIMPROVED, //not used
		A_28DAYSLATER,
		A_10UP,
		A_20UP,
		A_30UP,
		A_AREYOUTHESTIG, //not used
		A_247,
	};

	//IDs for OpenFeint
	public enum OpenfeintAchievementIDs
	{
		ANY_TROPHY = 1353892,
		PRO_TROPHY = 1355162,
		ACED_A_STUNT = 1355172,
		SOME_SAY = 1355182,
		TWO_TONNE_CLUB = 1355192,
		REASONABLY_GOOD = 1355202,
		STIG_JNR = 1355212,
		TOP_DOG = 1355222,
		TUBE_APPEAL = 1355232,
		CULT_FOLLOWING = 1355242,
		MAINSTREAM = 1355252,
		PERMIT_PLAYER = 1355262,
		PERMIT_POWER_PLAYER = 1355272,
		EPIC_FAIL = 1384492,
		MOST_IMPROVED = 1384502,
		T28_DAYS_LATER = 1385232,
		T10_UP = 1385242,
		T20_UP = 1385252,
		T30_UP = 1385262,
		ARE_YOU_THE_STIG = 1385272,
		T247 = 1385302,
	};
}
