/*
 * Wraps one URL download: Start asks the Downloader to fetch m_Url and keeps the returned info,
 * and when the Downloader later calls OnDownloadedCB the completion event is raised for
 * subscribers such as DownloadManager. Subclasses override the callback to handle the result and
 * then call the base so the event still fires.
 */
using UnityEngine;

[System.Serializable]
public class Download
{
	protected int m_Id;
	protected string m_Url;
	protected string m_FileName;
	protected Downloader m_Downloader;
	protected Downloader.DownloadInfo m_DownloadInfo;

	public delegate void OnDownloadCompleted(Downloader.DownloadInfo info);
	public event OnDownloadCompleted onDownloadCompleted;

	public Download(string url, Downloader downloader)
	{
		m_Id = 0;
		m_Url = url;
		m_FileName = "";
		m_Downloader = downloader;
	}

	// Public functions

	public virtual void Start()
	{
		Dev.Assert(m_Downloader != null);
		Dev.Log("Download.Start: url=["+m_Url+"] fileName=["+m_FileName+"] info.WWWUrl=["+(m_DownloadInfo!=null ? m_DownloadInfo.m_WWW.url : "")+"]");
		Dev.Assert(m_Url.EndsWith(m_FileName));
		// Requests always use version 0 and pass this Download as the context; the callback
		// arrives from Downloader.Update on a later frame.
		m_DownloadInfo = m_Downloader.Download(m_Url, 0, OnDownloadedCB, this);
	}

	// Protected functions

	protected virtual void OnDownloadedCB(Downloader.DownloadInfo info)
	{
		Dev.Log("Download.OnDownloadedCB: failUrl=["+info.m_Url+"] info.m_WWW.url=["+info.m_WWW.url+"] info.m_WWW.error="+info.m_WWW.error);
		// For art pipe purposes, base doesn't firewall destination
		if(onDownloadCompleted!=null)
		{
			onDownloadCompleted(info);
		}
	}
}
