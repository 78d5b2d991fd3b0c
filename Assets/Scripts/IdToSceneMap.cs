/*
 * Static string-to-string map with Parse overloads for a Unity TextAsset and for raw text.
 */
using System.Collections.Generic;
using UnityEngine;

public static class IdToSceneMap
{
    private static string m_Name;

    private static int NumFields = 0;

    /// <summary>
    /// The default comparer for string keys is ordinal and case-sensitive.
    /// </summary>
    private static Dictionary<string, string> m_Dictionary;

    public static void Parse(TextAsset file)
    {
    }

    public static void Parse(string text)
    {
    }

    private static void ParseText(string text)
    {
    }
}
