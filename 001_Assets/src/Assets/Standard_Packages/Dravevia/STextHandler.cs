using UnityEngine;
using System.Collections.Generic;

namespace Dravevia
{
	public static class TextHandler
	{
		private static Dictionary<string, string> m_Dictionary = null;

		public static int NumberOfLanguages = 3;

		public static string[] languagenames = new string[] { "English", "German", "Italian" };
	}
}
