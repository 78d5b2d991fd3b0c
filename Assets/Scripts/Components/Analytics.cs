/*
 * Turns game events into analytics calls: each public method maps a menu visit, purchase, unlock
 * or mission outcome onto GAEvents.Access, GameAnalytics.FlowEvent or a LocalAnalytics call. Stunt
 * and challenge outcomes all pass through MissionEvent, which builds a delimited mission id and a
 * score. Start opens a session, and StartNewSession first calls AttemptUploadToServer, which only
 * logs, whenever a previous session id is above zero. Several public entry points have empty
 * bodies and send nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using RenbeZo;

public class Analytics : GABehaviour
{
	/// <summary>
	/// These keys are concatenated once at class load from GAState and GAItemTypes constants, so
	/// the methods below pass ready-made strings instead of rebuilding them per event.
	/// </summary>
	private static readonly string OPEN_PURCHASE_CARPART = GAState.OPEN + GAItemTypes.MONEY;
	private static readonly string OPEN_PURCHASE_STUNT = GAState.OPEN + GAItemTypes.STUNT;
	private static readonly string OPEN_GET_MORE_CURRENCY = GAState.OPEN + GAItemTypes.GET_MORE_CASH;
	private static readonly string BUY_STUNT = GAState.COMPLETED + GAItemTypes.STUNT;
	private static readonly string BUY_CARPART = GAState.COMPLETED + GAItemTypes.MONEY;
	private static readonly string STUNT = GAItemTypes.STUNT;
	private static readonly string CHALLENGE = GAItemTypes.CHALLENGE;
	private static readonly string GOLD = GAItemTypes.GOLD;
	private static readonly string SILVER = GAItemTypes.SILVER;
	private static readonly string BRONZE = GAItemTypes.BRONZE;

	private static readonly string ACHIEVEMENT_UNLOCKED = GAState.UNLOCKED + GAItemTypes.ACHIEVEMENT;
	private static readonly string PART_UNLOCKED = GAState.UNLOCKED + GAItemTypes.PART;
	private static readonly string CHALLENGE_UNLOCKED = GAState.UNLOCKED + GAItemTypes.CHALLENGE;
	private static readonly string LEVEL_UP = GAState.LEVELUP + GAItemTypes.LEVEL;

	private static readonly string NUTS = GAItemTypes.NUTS;
	private static readonly string DOLLARS = GAItemTypes.DOLLARS;
	private static readonly string PERMITS = GAItemTypes.PERMITS;

	private static readonly string ACCESS = GAState.ACCESS;
	private static readonly string ACHIEVEMENTS = GAItemTypes.ACHIEVEMENTS;
	private static readonly string LEADERBOARDS = GAItemTypes.LEADERBOARDS;
	private static readonly string EVLEDEX = GAState.EVLEDEX;
	private static readonly string MORE_FROM_THE_EVLEDEX = GAItemTypes.MORE_FROM_THE_EVLEDEX;
	private static readonly string OPTIONS = GAItemTypes.OPTIONS;
	private static readonly string SETTINGS = GAItemTypes.SETTINGS;
	private static readonly string MAIN_MENU = GAItemTypes.MAINMENU;
	private static readonly string GARAGE = GAItemTypes.GARAGE;
	private static readonly string URBAN_AIRSHIP = GAItemTypes.URBANAIRSHIP;

	private long m_SessionId;
	private int m_Version;

	void Start()
	{
		StartNewSession();
	}
	void OnDestroy()
	{
	}

	public void AttemptUploadToServer()
	{
		Dev.Log("Analytics.AttemptUploadToServer");
	}
	/// <summary>
	/// A stored session id above zero triggers an upload attempt before the new session is logged;
	/// with an id of 0 or less only the log line runs.
	/// </summary>
	public void StartNewSession()
	{
		if(LocalAnalytics.SessionId>0)
		{
			AttemptUploadToServer();
		}
		Dev.Log("Analytics.StartNewSession");
	}

	/// <summary>
	/// The mission id joins the state string, the type, the localized group name looked up under
	/// "GROUP"+stunt+"NAME" and the 1-based stage with GAItemTypes.DELIMITER; stunt 2 at stage 0
	/// looks up GROUP2NAME and ends in 1. TextHandler.GetString returns the key itself when no text
	/// is loaded, so the raw key can appear in the id.
	/// </summary>
	private void MissionEvent(GA_MISSION_STATE state, string type, int stunt, int stage, string rank, int? nuts, int? dollars, int? permits, int? xp, int? viewers) 
	{
		//Stunt/Challenge
		string missionId = GAState.GetMissionString(state) + GAItemTypes.DELIMITER + type + GAItemTypes.DELIMITER + Dravevia.TextHandler.GetString("GROUP" + stunt + "NAME") + GAItemTypes.DELIMITER + (stage+1);

		// Stays null unless an amount sets it, and a null score is sent as -1 further down.
		int? score = null;

		//Stunt Only
		if (type.Equals(STUNT)) 
		{
			// A null rank still appends the delimiter with nothing after it, which is what the
			// failure calls produce.
			missionId += GAItemTypes.DELIMITER + rank;

			if (nuts != null) 
			{
				missionId += GAItemTypes.DELIMITER + (int)nuts + NUTS;
				score = (int)nuts;
			}
			if (dollars != null) 
			{
				missionId += GAItemTypes.DELIMITER + (int)dollars + DOLLARS;
				// Adding to a null int? keeps it null, so dollars count toward the score only when
				// nuts was also given; nuts 50 and dollars 20 give 70.
				score += (int)dollars;
			}
		}

		//Challenge Only
		if (type.Equals(CHALLENGE)) 
		{
			if (permits != null) 
			{
				missionId += GAItemTypes.DELIMITER + (int)permits + PERMITS;
			}
			if (viewers != null) 
			{
				// For challenges the score is the viewer count alone; permits go only into the id.
				score = (int)viewers;
			}
		}

		// -1 marks an event that carries no score.
		GameAnalytics.FlowEvent(state, missionId, score.HasValue ? (int)score : -1);
		// XP goes out as a second event, keyed by type plus "XP", only for completed missions that
		// passed an amount.
		if (xp != null && state == GA_MISSION_STATE.COMPLETED)
		{
			GameAnalytics.FlowEvent(GA_MISSION_STATE.COMPLETED, type+GAItemTypes.DELIMITER+"XP", (int) xp);
		}
	}
	private void RealMoneySpend(string realCurrency, string price, string virtualCurrency) 
	{
		LocalAnalytics.PayEvent(realCurrency, price, virtualCurrency);
	}
	private void OpenCurrencyPurchase(string type) 
	{
		GameAnalytics.FlowEvent(GA_MISSION_STATE.OPEN, type);
	}
	private void PlayerInfo(int birthYear, GA_GENDER gender, string country) 
	{
		LocalAnalytics.PlayerEvent(birthYear, gender, country);
	}

	public void Installed()
	{
		GAEvents.Install();
	}
	public void Removed()
	{
		GAEvents.Remove();
	}

	public void PlayerMale(int birthYear, string country)
	{
		PlayerInfo(birthYear, GA_GENDER.MALE, country);
	}
	public void PlayerFemale(int birthYear, string country)
	{
		PlayerInfo(birthYear, GA_GENDER.FEMALE, country);
	}
	public void AccessAchievements()
	{
		GAEvents.Access(ACHIEVEMENTS);
	}
	public void AccessLeaderboards()
	{
		GAEvents.Access(LEADERBOARDS);
	}
	public void AccessMoreFromTheEVLEDEX(string item)
	{
		GAEvents.Access(EVLEDEX);
		LocalAnalytics.AccessEVLEDEXEvent(item);
	}
	public void AccessSettings()
	{
		GAEvents.Access(SETTINGS);
	}
	public void AccessMainMenu()
	{
		GAEvents.Access(MAIN_MENU);
	}
	public void AccessGarage()
	{
		GAEvents.Access(GARAGE);
	}
	/// <summary>
	/// Besides the generic access event, the device id goes to LocalAnalytics under the literal
	/// access name "urbanairship".
	/// </summary>
	public void UrbanAirship(string uniqueDeviceId)
	{
		GAEvents.Access(URBAN_AIRSHIP);
		LocalAnalytics.AccessEvent("urbanairship", uniqueDeviceId);
	}

	public void RealMoneySpendOnNuts(string realCurrency, string price)
	{
		RealMoneySpend(realCurrency, price, NUTS);
	}
	public void RealMoneySpendOnDollars(string realCurrency, string price)
	{
		RealMoneySpend(realCurrency, price, DOLLARS);
	}

	public void OpenStuntPurchase(int stunt)
	{
	}
	public void OpenCarPartPurchase(int partId)
	{
	}
	public void OpenPermitsPurchase()
	{
		OpenCurrencyPurchase(PERMITS);
	}
	public void OpenNutsPurchase()
	{
		OpenCurrencyPurchase(NUTS);
	}
	public void OpenDollarsPurchase()
	{
		OpenCurrencyPurchase(DOLLARS);
	}
	public void PermitsPurchasedForNuts(int numpermits, int nutspaid)
	{
	}
	public void PermitsPurchasedForDollars(int numpermits, int dollarspaid)
	{
	}
	public void StuntPurchased(int stunt, int nuts, int dollars)
	{
	}
	public void CarPartPurchased(int partId, int nuts, int dollars)
	{
	}
	/// <summary>
	/// The achievement id travels as the GAState value; no mission-id string is built for unlocks.
	/// </summary>
	public void AchievementUnlocked(int achievementId)
	{
		GAState state = new GAState(ACHIEVEMENT_UNLOCKED, achievementId);
		GameAnalytics.FlowEvent(state);
	}
	public void PartUnlocked(int partId)
	{
	}
	public void GoalUnlocked(int goal)
	{
		GAState state = new GAState(CHALLENGE_UNLOCKED, goal);
		GameAnalytics.FlowEvent(state);
	}
	/// <summary>
	/// Only xp, nuts and dollars go into the value map; the permits and viewers arguments are not
	/// added.
	/// </summary>
	public void LevelUp(int level, int xp, int nuts, int dollars, int permits, int viewers)
	{
		GAState state = new GAState(LEVEL_UP, level);

		Dictionary<string, int?> dict = new Dictionary<string, int?>();
		dict.Add(GAItemTypes.XP, xp);
		dict.Add(NUTS, nuts);dict.Add(DOLLARS, dollars);

		GameAnalytics.FlowEvent(state, dict);
	}
	public void StuntStart(int stunt, int stage)
	{
	}
	/// <summary>
	/// Abort and failure send the same FAILED event with no rank or amounts, so the two cannot be
	/// told apart downstream.
	/// </summary>
	public void StuntAbort(int stunt, int stage)
	{
		MissionEvent(GA_MISSION_STATE.FAILED, STUNT, stunt, stage, null, null, null, null, null, null);
	}
	public void StuntFailure(int stunt, int stage)
	{
		MissionEvent(GA_MISSION_STATE.FAILED, STUNT, stunt, stage, null, null, null, null, null, null);
	}
	/// <summary>
	/// The rank is null here, so the id ends with an empty rank slot, and the permits and viewers
	/// arguments are dropped for stunts.
	/// </summary>
	public void StuntSuccess(int stunt, int stage, int nuts, int dollars, int permits, int xp, int viewers)
	{
		MissionEvent(GA_MISSION_STATE.COMPLETED, STUNT, stunt, stage, null, nuts, dollars, null, xp, null);
	}
	public void StuntSuccessBronze(int stunt, int stage, int nuts, int dollars, int permits, int xp, int viewers)
	{
		MissionEvent(GA_MISSION_STATE.COMPLETED, STUNT, stunt, stage, BRONZE, nuts, dollars, null, xp, null);
	}
	public void StuntSuccessSilver(int stunt, int stage, int nuts, int dollars, int permits, int xp, int viewers)
	{
		MissionEvent(GA_MISSION_STATE.COMPLETED, STUNT, stunt, stage, SILVER, nuts, dollars, null, xp, null);
	}
	public void StuntSuccessGold(int stunt, int stage, int nuts, int dollars, int permits, int xp, int viewers)
	{
		MissionEvent(GA_MISSION_STATE.COMPLETED, STUNT, stunt, stage, GOLD, nuts, dollars, null, xp, null);
	}
	/// <summary>
	/// Goals always use stage 0, so their ids end in 1, and the goal number picks the GROUP name
	/// key.
	/// </summary>
	public void GoalStart(int goal)
	{
		MissionEvent(GA_MISSION_STATE.STARTED, CHALLENGE, goal, 0, null, null, null, null, null, null);
	}
	public void GoalAbort(int goal)
	{
		MissionEvent(GA_MISSION_STATE.FAILED, CHALLENGE, goal, 0, null, null, null, null, null, null);
	}
	public void GoalFailure(int goal)
	{
		MissionEvent(GA_MISSION_STATE.FAILED, CHALLENGE, goal, 0, null, null, null, null, null, null);
	}
	/// <summary>
	/// Nuts and dollars are dropped for goals; permits are appended to the id and viewers become
	/// the score.
	/// </summary>
	public void GoalSuccess(int goal, int nuts, int dollars, int permits, int xp, int viewers)
	{
		MissionEvent(GA_MISSION_STATE.COMPLETED, CHALLENGE, goal, 0, null, null, null, permits, xp, viewers);
	}
}
