/*
 * Static parser state for a lookup table read from a TextAsset. Each string key maps to a group of
 * rows, and each row holds its fields as strings.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class ExchangeData
{
	//
	// Types
	//

	private class RowGroup
	{
		public List<Row> m_Rows;
	}

	// Lookup table row
	private class Row
	{
		public string[] m_Fields;
	}


	//
	// Private variables
	//

	private static int NumTokens = 0; 

	private static int NumFields;

	/// <summary>
	/// A key maps to a RowGroup holding a list of rows, so one key can have many rows.
	/// </summary>
	private static Dictionary<string, ExchangeData.RowGroup> m_Dictionary;


	//
	// Methods
	//

	public static void Parse(TextAsset file)
	{
	}
}
