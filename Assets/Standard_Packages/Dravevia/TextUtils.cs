namespace Dravevia
{
	public static class TextUtils
	{
		public class LineFilter
		{
			/// <summary>
			/// Null until assigned, since nothing here creates a StartsWith or its arrays.
			/// </summary>
			public StartsWith m_StartsWith;

			public class StartsWith
			{
				public string[] m_Ignore; // lines starting with any of these are rejected
				public string[] m_Require; // lines starting with any of these (only) are accepted
			}

		}
	}
}
