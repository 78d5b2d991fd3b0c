/*
 * Declares a record for tracking one asynchronous scene load, with an id, the operation, the scene
 * name, start and end times and frames, a callback and a context, and a list to hold such records
 * that Start creates.
 */
using UnityEngine;
using System.Collections.Generic;

public class SceneLoader : MonoBehaviour
{
	private List<LoadInfo> m_LoadInfoList;

	public class LoadInfo
	{
		public int m_Id;
		public AsyncOperation m_AsyncOperation;
		public string m_Scene;
		public float m_StartTime;
		public float m_EndTime;
		public int m_StartFrame;
		public int m_EndFrame;
		public OnLoadedCB m_OnLoadedCB;
		public object m_Context;
	}

	public delegate void OnLoadedCB(LoadInfo info);

	/// <summary>
	/// Static, so any ids drawn from it are shared across every SceneLoader.
	/// </summary>
	private static int m_NextLoadInfoId = 0;

	protected int m_NumActiveLoads;

	// Pseudo Lifecycle

	protected virtual void Start()
	{
		m_LoadInfoList = new List<LoadInfo>();
	}
}
