using UnityEngine;
using static Downloader;

//there's a couple of different external-files text loaders/parsers.
//this is the one I'm using for StuntDataManager, because it lets us control
//at which points the parsing and downloading happens

public class TextFiles : MonoBehaviour {
  /// <summary>
  /// Static readonly, so it stays null after type initialisation and cannot be reassigned.
  /// </summary>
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
    // Each parser below reads through this field, so all of them see the same asset for this pass.
    m_TextFilesAssetToUse = m_TextFilesAsset;
    IdToSceneMap.Parse(m_TextFilesAssetToUse.idToSceneMap);
    CarPartData.PreParseTG_CarAssets(m_TextFilesAssetToUse.carAssets);
    ExchangeData.Parse(m_TextFilesAssetToUse.exchange);
    Goals.PreParseTGGoals(m_TextFilesAssetToUse.goals);
    StuntDataManager.PreParseTGStunts(m_TextFilesAssetToUse.stunts);
    VFtoXP.PreParseTG_ViewerstoXPlink(m_TextFilesAssetToUse.viewersToXPLink);
    Dravevia.TextHandler.Parse(m_TextFilesAssetToUse.translations);
  }
}
