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
    /// The text drawn with the win or lose digit sprites ("." and "," as the dot sprite).
    /// </summary>
    public static void SetTextSprite(this TMPro.TextMeshProUGUI label, string text, bool isWin)
    {
        System.Text.StringBuilder sprites = new System.Text.StringBuilder();
        foreach (char c in text)
        {
            string name = c == '.' || c == ',' ? "dot" : c.ToString();
            sprites.Append("<sprite name=").Append(isWin ? "win_" : "lose_").Append(name).Append('>');
        }
        label.text = sprites.ToString();
    }
}
