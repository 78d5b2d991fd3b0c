/*
 * Runs downloads of small local files, named by file URL, through an AssetBundleDownload on a
 * Downloader and through a DownloadManager subclass. Completion can take several frames, so each
 * test loops on short sleeps and frames until its condition holds. It then checks the completion
 * callback, the error text, the bundle and the manager's pending and completed lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class DownloadTests : World
{
	private class Manager : DownloadManager
	{
		/// <summary>
		/// Gives the test a way to call StartDownload.
		/// </summary>
		public void Get(Download download)
		{
			StartDownload(download);
		}
	}

	private Downloader m_Downloader;

	public DownloadTests()
	{
		m_Downloader = new GameObject("Downloader").AddComponent<Downloader>();
	}

	/// <summary>
	/// Writes text under the persistent data path unless text is null, then returns the file's URL.
	/// A null text names a file the test never writes.
	/// </summary>
	private static string FileUrl(string name, string text)
	{
		string path = Path.Combine(Application.persistentDataPath, name);
		if (text != null)
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(path, text);
		}
		return new Uri(path).AbsoluteUri;
	}

	// Runs frames until the condition holds, as a player waits on a download
	private static void FramesUntil(Func<bool> done)
	{
		// Stops after 500 rounds of at least 2 ms each, so a download that never completes fails
		// the assertions that follow instead of hanging the test.
		for (int i = 0; i < 500 && !done(); ++i)
		{
			Thread.Sleep(2);
			Frames();
		}
	}

	[Fact]
	public void ADownloadCompletesOnceWithTheFetchedBundle()
	{
		AssetBundleDownload download = new AssetBundleDownload(FileUrl("stunts.txt", "1\tJump01"), m_Downloader);
		List<Downloader.DownloadInfo> completed = new List<Downloader.DownloadInfo>();
		download.onDownloadCompleted += completed.Add;
		download.Start();

		FramesUntil(() => completed.Count > 0);
		// Three more frames check that the callback fires only once.
		Frames(3);
		Assert.Single(completed);
		Assert.Null(completed[0].m_WWW.error);
		Assert.True(completed[0].m_EndFrame >= completed[0].m_StartFrame);
		AssetBundle bundle = Field<AssetBundle>(download, "m_AssetBundle");
		Assert.Equal("1\tJump01", ((TextAsset)bundle.LoadAll()[0]).text);
	}

	[Fact]
	public void AMissingFileCompletesWithAnErrorAndNoBundle()
	{
		AssetBundleDownload download = new AssetBundleDownload(FileUrl("missing.txt", null), m_Downloader);
		int completed = 0;
		download.onDownloadCompleted += delegate { completed++; };
		download.Start();

		FramesUntil(() => completed > 0);
		Assert.Equal(1, completed);
		Assert.NotNull(Field<Downloader.DownloadInfo>(download, "m_DownloadInfo").m_WWW.error);
		Assert.Null(Field<AssetBundle>(download, "m_AssetBundle"));
	}

	[Fact]
	public void TheManagerMovesEachDownloadFromPendingToCompletedAsItFinishes()
	{
		Manager manager = new GameObject("Manager").AddComponent<Manager>();
		Frames();
		Download first = new AssetBundleDownload(FileUrl("a.txt", "a"), m_Downloader);
		Download second = new AssetBundleDownload(FileUrl("b.txt", "b"), m_Downloader);
		List<Download> pending = Field<List<Download>>(manager, "m_PendingDownloads");
		List<Download> completed = Field<List<Download>>(manager, "m_CompletedDownloads");

		manager.Get(first);
		Assert.Equal(new[] { first }, pending);
		// A finished download moves from pending to completed, and completed keeps the order in
		// which downloads finished.
		FramesUntil(() => completed.Count == 1);
		manager.Get(second);
		Assert.Equal(new[] { second }, pending);
		Assert.Equal(new[] { first }, completed);

		FramesUntil(() => completed.Count == 2);
		Assert.Empty(pending);
		Assert.Equal(new[] { first, second }, completed);
	}
}
