namespace RenbeZo
{
	/// <summary>
	/// Generic container to hold up to 10 nullable long/string values 
	/// to be used as parameters in API methods that allow up to 
	/// 10 extra parameters besides their specific functionality.
	/// </summary> 
	public class EngagementValueCollection
	{
		/// <summary>
		/// v1 to v5 hold numbers and v6 to v10 hold strings; null leaves a slot empty.
		/// </summary>
		public long? v1;
		public long? v2;
		public long? v3;
		public long? v4;
		public long? v5;
		public string v6;
		public string v7;
		public string v8;
		public string v9;
		public string v10;
	}

	/// <summary>
	/// This type is used to update the game's goal counts.
	/// </summary>
	public class GoalCountCollection
	{
		public long? score;
		public long? level;
		public long? experiencePoints;
		public long? paidCurrency;
		public long? grindCurrency;
		/// <summary>
		/// Goal counts are int, unlike the long fields above, so they top out at 2,147,483,647.
		/// </summary>
		public int? goalCount1;
		public int? goalCount2;
		public int? goalCount3;
		public int? goalCount4;
		public int? goalCount5;
		public int? goalCount6;
		public int? goalCount7;
		public int? goalCount8;
		public int? goalCount9;
		public int? goalCount10;		
	}
}
