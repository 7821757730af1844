// Stand-in for the asset-bundle download of the game scenes: every game scene is built in, so nothing is downloaded or unloaded and a game scene loads by its name.
using System;
using UnityEngine.SceneManagement;

public class AllinOneAssetBundleManager
{
    static AllinOneAssetBundleManager _instance;

    public static AllinOneAssetBundleManager GetInstance()
    {
        if (null == _instance)
        {
            _instance = new AllinOneAssetBundleManager();
        }
        return _instance;
    }

    public GameType GetGameTypeFollowProductName()
    {
        return GameType.AIO;
    }

    public void DownloadGameScene(GameType gameType, Action<float?> onProgress, Action onFinished)
    {
        onProgress?.Invoke(1f);
        onFinished?.Invoke();
    }

    public void UnloadAllBundleExcept(GameType gameType)
    {
    }

    public void LoadGameScene(GameType gameType)
    {
        SceneManager.LoadScene(PKUtil.ConvertGameTypeToName(gameType));
    }
}
