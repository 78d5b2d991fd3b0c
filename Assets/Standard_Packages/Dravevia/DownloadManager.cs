/*
 * Tracks downloads as pending or completed: StartDownload records a download as pending,
 * subscribes to its completion event and starts it, and the completion handler moves it from the
 * pending list to the completed list. The lists are created in Start and cleared to null in
 * OnDestroy, so downloads can only be started between the two.
 */
using UnityEngine;
using System.Collections.Generic;

public class DownloadManager : MonoBehaviour
{
	public Downloader m_Downloader;

	protected List<Download> m_PendingDownloads;
	protected List<Download> m_CompletedDownloads;

	protected int m_NumPendingDownloads;
	protected int m_NumCompletedDownloads;

	public DownloadManager()
	{
	}

	// Pseudo Lifecycle

	protected virtual void Start()
	{
		m_PendingDownloads = new List<Download>();
		m_CompletedDownloads = new List<Download>();
	}
	protected virtual void OnDestroy()
	{
		m_PendingDownloads = null;
		m_CompletedDownloads = null;
	}

	// Protected functions

	protected void StartDownload(Download download)
	{
		Dev.Assert(!m_CompletedDownloads.Contains(download));
		Dev.Assert(!m_PendingDownloads.Contains(download));
		m_PendingDownloads.Add(download);
		// The anonymous delegate captures this download, so OnCompletion knows which entry to
		// move.
		download.onDownloadCompleted += delegate(Downloader.DownloadInfo info) { OnCompletion(download, info); };
		download.Start(); // NB: After adding to lists, as we might complete straightaway in offline situations
		Dev.Assert(!m_CompletedDownloads.Contains(download));
		Dev.Assert(m_PendingDownloads.Contains(download));
	}
	protected void OnCompletion(Download download, Downloader.DownloadInfo info)
	{
		Dev.Assert(!m_CompletedDownloads.Contains(download));
		Dev.Assert(m_PendingDownloads.Contains(download));
		m_PendingDownloads.Remove(download);
		m_CompletedDownloads.Add(download);
	}
}
