/*
 * Loads a tab-separated string table and looks strings up by key. Parse picks the column for the
 * system language, falling back to the first language when that language isn't listed or a row is
 * too short; GetString returns the key itself when nothing is loaded or the key is absent.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Dravevia
{
	public static class TextHandler
	{
		private static Dictionary<string, string> m_Dictionary = null;

		public static int NumberOfLanguages = 3;

		public static string[] languagenames = new string[] { "English", "German", "Italian" };

		// A tab-separated line a key, then a column a language in languagenames order
		public static void Parse(TextAsset file)
		{
			// The system language enum name must match an entry exactly, so any unlisted language
			// gives -1 and falls back to index 0.
			int language = System.Array.IndexOf(languagenames, Application.systemLanguage.ToString());
			if (language < 0)
			{
				language = 0;
			}
			m_Dictionary = new Dictionary<string, string>();
			foreach (string line in file.text.Split('\n'))
			{
				string[] columns = line.TrimEnd('\r').Split('\t');
				if (columns.Length > 1)
				{
					// With German at index 1, a row A, x, y gives y, while a row A, x gives x; a
					// later row with the same key overwrites an earlier one, and rows without a
					// tab are skipped.
					m_Dictionary[columns[0]] = columns.Length > language + 1 ? columns[language + 1] : columns[1];
				}
			}
		}

		public static string GetString(string key)
		{
			string text;
			if (m_Dictionary != null && m_Dictionary.TryGetValue(key, out text))
			{
				return text;
			}
			return key;
		}
	}
}
