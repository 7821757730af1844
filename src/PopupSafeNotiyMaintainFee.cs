using Com.Evlerel.Cydazo.Protocol.Common;

/// <summary>
/// Notice of the safe's maintenance fee: the gold taken and how many times it was charged.
/// </summary>
public class PopupSafeNotiyMaintainFee : PopupSimple
{
    public UILabel messageText;

    public void SetData(NoticeSafeMoneyUpdateToC notice)
    {
        messageText.text = string.Format(CompactExtend.Translate("@PopupSafeBox_ContentMaintainFee"), PKUtil.ToMoneyString(notice.MaintainFeeGold), notice.MaintainFeeChargeTimes);
    }
}
