using UnityEngine;
using UnityEngine.SceneManagement;
using LocationInfo = Com.Evlerel.Cydazo.Protocol.Common.LocationInfo;

/// <summary>
/// Holds the game the player is in; placed in LoadingScene and kept across scene loads.
/// </summary>
public class GameModeManager : MonoBehaviour
{
    public enum SceneMode
    {
        Lobby = 0,
        Room,
    }

    /// <summary>
    /// Game types of other builds; none of them is played here.
    /// </summary>
    public static class EGameType
    {
        public const GameType Holdem = (GameType)(-1);
    }

    public static GameModeManager _instance;

    public GameType CurrentGameType { get; set; } = GameType.AIO;

    void Awake()
    {
        _instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void SetGameType(GameType type)
    {
        CurrentGameType = type;
    }

    /// <summary>
    /// The game of the channel the server reports at login ("TIENLEN_1_1:FreeAll").
    /// </summary>
    public void SetGameTypeOnLogin(LocationInfo info)
    {
        SetGameType(PKUtil.ParseChannelIDGameType(info.ChannelId, CurrentGameType));
    }

    public static GameType GetCurrentGameMode()
    {
        return _instance.CurrentGameType;
    }

    public static string GetGameScene()
    {
        return PKUtil.ConvertGameTypeToName(_instance.CurrentGameType);
    }

    public static SceneMode GetSceneMode()
    {
        return SceneManager.GetActiveScene().name == GetGameScene() ? SceneMode.Room : SceneMode.Lobby;
    }
}
