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

	private static int m_NextDownloadInfoId = 0;

	public delegate void OnDownloadedCB(DownloadInfo info);

	public Downloader()
	{
	}
}
