/*
 * One named flow step with a whole-number value, plus the state texts used in analytics records.
 * GetMissionString turns a mission state into one of those texts.
 */
namespace RenbeZo
{
	public sealed class GAState
	{
		#region Public Members

		public const string OPEN = "Open";
		public const string COMPLETED = "Completed";
		public const string UNLOCKED = "Unlocked";
		public const string LEVELUP = "LevelUp";
		public const string ACCESS = "Access";
		public const string EVLEDEX = "EVLEDEX";

		// A flow step and its value
		public string name;
		public int value;

		#endregion

		#region Construction

		public GAState(string name, int value)
		{
			this.name = name;
			this.value = value;
		}

		#endregion

		#region Public Functions

		public static string GetMissionString(GA_MISSION_STATE state)
		{
			switch (state)
			{
				case GA_MISSION_STATE.STARTED: return "Started";
				case GA_MISSION_STATE.COMPLETED: return COMPLETED;
				case GA_MISSION_STATE.FAILED: return "Failed";
				case GA_MISSION_STATE.ABORTED: return "Aborted";
				// Any other mission value reads as "Open". A completed mission gives the same
				// "Completed" text as the COMPLETED constant.
				default: return OPEN;
			}
		}

		#endregion
	}
}
