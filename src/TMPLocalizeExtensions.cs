/// <summary>
/// Money shown on a localized TextMeshPro label.
/// </summary>
public static class TMPLocalizeExtensions
{
    public static void SetTextMoney(this TMPLocalize label, long money)
    {
        label.text = PKUtil.ToMoneyString(money);
    }
}
