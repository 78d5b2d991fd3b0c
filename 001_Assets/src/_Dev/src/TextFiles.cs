using UnityEngine;
using Downloader;

//there's a couple of different external-files text loaders/parsers.
//this is the one I'm using for StuntDataManager, because it lets us control
//at which points the parsing and downloading happens

public class TextFiles : MonoBehaviour {
  static public readonly string prefsKey = null;
  public TextFilesAsset m_TextFilesAsset;

  TextFilesAsset m_TextFilesAssetToUse;
  int m_DownloadCount = 0;

  void OnDownloadCompleted(DownloadInfo info, AssetBundleDownload download)
  {
  }

  void AttemptDownload(string url, int version)
  {
  }

  public void ParseAll ()
  {
  }
}
