/*
 * Names for the kinds of thing an analytics record is about. Ids the tests expect, such as
 * "Stunt:XP", are these names with DELIMITER between them.
 */
namespace RenbeZo
{
	public static class GAItemTypes
	{
		/// <summary>
		/// Goes between the parts of an id, so STUNT and XP give "Stunt:XP".
		/// </summary>
		public const string DELIMITER = ":";

		public const string MONEY = "Money";
		public const string STUNT = "Stunt";
		public const string GET_MORE_CASH = "GetMoreCash";
		public const string CHALLENGE = "Challenge";
		public const string GOLD = "Gold";
		public const string SILVER = "Silver";
		public const string BRONZE = "Bronze";
		public const string ACHIEVEMENT = "Achievement";
		public const string PART = "Part";
		public const string LEVEL = "Level";
		/// <summary>
		/// These amount suffixes follow a number with no DELIMITER, as in the expected
		/// "5Nuts:2Dollars" and "3Permits".
		/// </summary>
		public const string NUTS = "Nuts";
		public const string DOLLARS = "Dollars";
		public const string PERMITS = "Permits";
		public const string XP = "XP";
		public const string ACHIEVEMENTS = "Achievements";
		public const string LEADERBOARDS = "Leaderboards";
		public const string MORE_FROM_THE_EVLEDEX = "MoreFromTheEVLEDEX";
		public const string OPTIONS = "Options";
		public const string SETTINGS = "Settings";
		public const string MAINMENU = "MainMenu";
		public const string GARAGE = "Garage";
		public const string URBANAIRSHIP = "UrbanAirship";
	}
}
