/*
 * Keeps every AddLog call as "category:code message" in one shared list, so AddLog(2, 7, "x")
 * stores "2:7 x". Entries reach the log only after EnableAddLogOutput has run.
 */
using UnityEngine;
using System.Collections.Generic;

public class PanicManager
{
	public static readonly PanicManager panic = new PanicManager();

	private List<string> m_Log = new List<string>();
	private bool m_AddLogOutput;

	public void EnableAddLogOutput()
	{
		m_AddLogOutput = true;
	}

	public void AddLog(int category, int code, string message)
	{
		string entry = category + ":" + code + " " + message;
		m_Log.Add(entry);
		if (m_AddLogOutput)
			Debug.Log(entry);
	}
}
