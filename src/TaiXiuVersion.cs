using Com.Evlerel.Cydazo.Protocol.Common;

/// <summary>
/// The first Tai Xiu variant (its rows use the plain sprites, later ones the "_ver02" ones).
/// </summary>
public static class TaiXiuVersion
{
    public const MiniGameType ORIGINAL = MiniGameType.OverUnder;
}
