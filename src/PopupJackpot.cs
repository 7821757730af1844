using SELRATRA;

/// <summary>
/// Jackpot win shown for TimeShowJackpot seconds, after the chest has moved for
/// TimeShowMoveJackpotChest seconds.
/// </summary>
public class PopupJackpot : PopupBase
{
    public static float TimeShowJackpot = 3f;
    public static float TimeShowMoveJackpotChest = 1f;

    public UILabel moneyText;

    public override void Show()
    {
        base.Show();
        Invoke("Hide", TimeShowJackpot);
    }

    public void SetMoney(long money)
    {
        moneyText.text = PKUtil.ToMoneyString(money);
    }
}
