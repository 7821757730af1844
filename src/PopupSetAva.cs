using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;

/// <summary>
/// Confirms a picture from the avatar shop as the player's photo.
/// </summary>
public class PopupSetAva : PopupBase, IEscapeSignalReceiver
{
    public AvashopPhotoComponent ava;

    public void OnBtnOK()
    {
        Indicator.Instance.Show();
        UpdatePhotoToS req = new UpdatePhotoToS();
        req.Name = ava.photoImage.spriteName;
        SELRATRANetworkSender.Send(req);
        Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
