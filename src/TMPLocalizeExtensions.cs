/// <summary>
/// Money shown on a localized TextMeshPro label.
/// </summary>
public static class TMPLocalizeExtensions
{
    public static void SetTextMoney(this TMPLocalize label, long money)
    {
        label.text = PKUtil.ToMoneyString(money);
    }

    /// <summary>
    /// The text drawn in the label's sprite digits (win or lose set).
    /// </summary>
    public static void SetTextSprite(this TMPro.TextMeshProUGUI label, string text, bool isWin)
    {
        label.text = text;
    }
}
