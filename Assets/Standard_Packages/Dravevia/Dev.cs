/*
 * Logging and assertion helpers marked Conditional, so every call to them, argument evaluation
 * included, is removed unless the LOG or ASSERT symbol is defined; all bodies are empty, so even
 * with the symbols defined the calls do nothing.
 */
using UnityEngine;
using System.Diagnostics;

public static class Dev
{
	[Conditional("ASSERT")]
	private static void _Assert(bool condition, string message)
	{
	}

	[Conditional("LOG")]
	public static void Log(object s)
	{
	}

	[Conditional("LOG")]
	public static void LogWarning(object s)
	{
	}

	[Conditional("LOG")]
	public static void LogError(object s)
	{
	}

	[Conditional("ASSERT")]
	public static void Assert(bool b)
	{
	}
	[Conditional("ASSERT")]
	public static void Assert(bool b, string s)
	{
	}
	[Conditional("ASSERT")]
	public static void Assert(object o)
	{
	}
	[Conditional("ASSERT")]
	public static void Assert(object o, string s)
	{
	}
}
