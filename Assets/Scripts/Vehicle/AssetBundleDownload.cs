/*
 * Downloads an asset bundle through the base Download flow: Start logs and defers to
 * Download.Start, and when the Downloader reports completion OnDownloadedCB keeps the bundle,
 * loads all its assets, then hands the info to the base so onDownloadCompleted subscribers are
 * told.
 */
using UnityEngine;

public class AssetBundleDownload : Download
{
    protected int m_Version;
    protected AssetBundle m_AssetBundle;

    public AssetBundleDownload(string url, Downloader downloader) : base(url, downloader)
    {
    }

    // Public functions

    public override void Start()
    {
        Dev.Log("AssetBundleDownload.Start: url=["+m_Url+"]");
        base.Start(); // NB: BEFORE as we need Url set first
    }
    public virtual void Unload(bool unloadAllLoadedObjects)
    {
    }

    // Protected functions

    protected override void OnDownloadedCB(Downloader.DownloadInfo info)
    {
        string error = info.m_WWW.error;
        if (error != null)
        {
            Debug.Log("ERROR" + error);
        }
        else
        {
            m_AssetBundle = info.m_WWW.assetBundle;
            // The bool test on the AssetBundle skips LoadAll when a request finished without an
            // error but yielded no bundle.
            if (m_AssetBundle)
            {
                m_AssetBundle.LoadAll();
                Dev.Log("Bundle loaded successfully");
                Debug.Log(info.m_WWW.assetBundle);
            }
        }

        // Runs on both the error and success paths, so subscribers hear about failed downloads
        // too.
        base.OnDownloadedCB(info);
    }
}
