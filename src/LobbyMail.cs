using Com.Evlerel.Cydazo.Protocol.Common;

/// <summary>
/// Mail kinds the gift box leaves out (shop, notice, VIP mail).
/// </summary>
public static class LobbyMail
{
    public enum MailType
    {
        GAME_MALL = MailInfo.Types.eMailCategory.Shop,
        ADMIN = MailInfo.Types.eMailCategory.Notice,
        VIP = MailInfo.Types.eMailCategory.Vip,
    }
}
