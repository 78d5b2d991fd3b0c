/*
 * Starts WWW requests and polls them each frame. Download fills a DownloadInfo with a new id, the
 * request, its start time and frame, the callback and context, and queues it; Update checks every
 * queued request and, for each finished one, records the end time and frame, removes it and
 * invokes its callback.
 */
using UnityEngine;
using System.Collections.Generic;

public class Downloader : MonoBehaviour
{
	[System.Serializable]
	public class DownloadInfo
	{
		public int m_Id;
		public WWW m_WWW;  // warning - this must be a copy due to iterator
		public string m_Url;
		public int m_Version;
		public float m_StartTime;
		public float m_EndTime;
		public int m_StartFrame;
		public int m_EndFrame;
		public OnDownloadedCB m_OnDownloadedCB;
		public object m_Context;
	}

	private List<DownloadInfo> m_DownloadInfoList;

	/// <summary>
	/// Static, so ids keep increasing from 0 across every Downloader instance.
	/// </summary>
	private static int m_NextDownloadInfoId = 0;

	public delegate void OnDownloadedCB(DownloadInfo info);

	public Downloader()
	{
	}

	// Pseudo Lifecycle

	protected virtual void Awake()
	{
		m_DownloadInfoList = new List<DownloadInfo>();
	}
	protected virtual void Update()
	{
		// Iterating a ToArray snapshot lets callbacks start new downloads without disturbing the
		// loop; those are first checked on the next frame.
		foreach (DownloadInfo info in m_DownloadInfoList.ToArray())
		{
			if (info.m_WWW.isDone)
			{
				info.m_EndTime = Time.realtimeSinceStartup;
				info.m_EndFrame = Time.frameCount;
				// Removing before the callback means each finished request is reported once, even
				// if its callback throws.
				m_DownloadInfoList.Remove(info);
				info.m_OnDownloadedCB(info);
			}
		}
	}

	// Public functions

	public DownloadInfo Download(string url, int version, OnDownloadedCB callback, object context)
	{
		DownloadInfo info = new DownloadInfo();
		info.m_Id = m_NextDownloadInfoId++;
		info.m_WWW = new WWW(url);
		info.m_Url = url;
		info.m_Version = version;
		info.m_StartTime = Time.realtimeSinceStartup;
		info.m_StartFrame = Time.frameCount;
		info.m_OnDownloadedCB = callback;
		info.m_Context = context;
		m_DownloadInfoList.Add(info);
		return info;
	}
}
