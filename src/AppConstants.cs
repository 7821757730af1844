using Com.Evlerel.Cydazo.Protocol.Common;

public static class PKDefine
{
    public const int BOOL_TRUE = 1;
}

/// <summary>
/// The first Tai Xiu variant.
/// </summary>
public static class TaiXiuVersion
{
    public const MiniGameType ORIGINAL = MiniGameType.OverUnder;
}

/// <summary>
/// A mini game over the lobby; no lobby state of this build reaches it.
/// </summary>
public static class LobbySceneState
{
    public const eLobbyState SubGame = (eLobbyState)4;
}
