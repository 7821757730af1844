/*
 * Test buttons that download or load a game scene bundle by index. Indexes 0 to 3 map to Xito,
 * Tienlen, Bixa and Holla.
 */
using UnityEngine;

public class TestAIO : MonoBehaviour
{
    void Start()
    {
        
    }

    public void OnClickDownload(int index)
    {
        // An index outside 0 to 3 leaves the type as AIO.
        GameType gameType = GameType.AIO;
        switch (index)
        {
            case 0:
                gameType = GameType.Xito;
                break;
            case 1:
                gameType = GameType.Tienlen;
                break;
            case 2:
                gameType = GameType.Bixa;
                break;
            case 3:
                gameType = GameType.Holla;
                break;
        }

        // The first callback logs download progress. When the download finishes, every bundle
        // except the chosen game's is unloaded.
        AllinOneAssetBundleManager.GetInstance().DownloadGameScene(gameType, (obj) =>
        {
            Debug.Log("downloading " + gameType + " " + obj);
        }, () =>
        {
            Debug.Log("Finished " + gameType);
            AllinOneAssetBundleManager.GetInstance().UnloadAllBundleExcept(gameType);
        });
    }

    public void OnClickLoadGame(int index)
    {
        GameType gameType = GameType.AIO;
        switch (index)
        {
            case 0:
                gameType = GameType.Xito;
                break;
            case 1:
                gameType = GameType.Tienlen;
                break;
            case 2:
                gameType = GameType.Bixa;
                break;
            case 3:
                gameType = GameType.Holla;
                break;
        }
        AllinOneAssetBundleManager.GetInstance().LoadGameScene(gameType);
    }


}
