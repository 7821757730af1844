/// <summary>
/// Notice that the safe's paid tier ran out.
/// </summary>
public class PopupSafeNotifyExpirated : PopupSimple
{
    public UILabel messageText;

    public void SetData(string message)
    {
        messageText.text = message;
    }
}
