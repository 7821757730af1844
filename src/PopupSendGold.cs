using SELRATRA;

/// <summary>
/// Gold gift to a player: the typed amount goes through the player-info receiver when one is up,
/// else through the friend receiver, like PopupSendChip; an amount over my gold is refused here.
/// </summary>
public class PopupSendGold : PopupBase, IEscapeSignalReceiver
{
    public UILabel receiveNicknameText;
    public UILabel presentGoldText;
    public UIInput goldInput;

    UserDetailInfo userInfo;

    public void SetPopupInfo(UserDetailInfo info)
    {
        userInfo = info;
        receiveNicknameText.text = info.nickName;
        presentGoldText.text = PKUtil.ToMoneyString(MyInfo.Instance.GameMoney);
        goldInput.value = string.Empty;
    }

    public void OnBtnSend()
    {
        long gold;
        if (!long.TryParse(goldInput.value, out gold) || gold <= 0)
        {
            return;
        }
        if (gold > MyInfo.Instance.GameMoney)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendGold_NoGold"), "");
            return;
        }
        if (null != PlayerInfoNetworkReceiver.Instance)
        {
            PlayerInfoNetworkReceiver.Instance.ReqSendGoldGift(userInfo, gold);
        }
        else
        {
            FriendNetworkReceiver.Instance.ReqSendGoldGift(userInfo, gold);
        }
        Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
