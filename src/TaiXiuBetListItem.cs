/*
 * Fills one bet-history row from a MyHistoryBetDetail: background colour, chosen-side icon, signed
 * win/loss amount, optional refund amount, game number and bet time. The colour pair and the
 * sprite suffix both depend on which Tai Xiu version PKUtil reports, so the two branches below
 * must stay in step.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;

public class TaiXiuBetListItem : MonoBehaviour
{
    public UILabel _lbGameNo;
    public UILabel _lbChangeMoney;
    public UILabel _lbTime;
    public UISprite spIcon;
    public UISprite spBG;
	public UILabel _lbRefundMoney;

	private string versionStr= "";
    void Start()
    {
        if (!gameObject.activeInHierarchy)
        {
            gameObject.SetActive(true);
        }
    }

    public void SetBetItemData(int index, MyHistoryBetDetail item)
    {
        if (item == null)
        {
            return;
        }
        // Colours alternate by 1-based row position. Index 0 gives displayIndex 1, which is odd
        // and takes the second colour. Index 1 gives 2, which is even and takes the first.
        var displayIndex = index + 1;
        if (PKUtil.GetVersionTaiXiu == TaiXiuVersion.ORIGINAL)
        {
            if (displayIndex % 2 == 0)
            {
                float r = (0x0E / 255.0f);
                float g = (0x26 / 255.0f);
                float b = (0x52 / 255.0f);
                spBG.color = new Color(r, g, b);
            }
            else
            {
                float r = (0x00 / 255.0f);
                float g = (0x15 / 255.0f);
                float b = (0x23 / 255.0f);
                spBG.color = new Color(r, g, b);
            }
			versionStr = "";
        }
        else
        {
            if (displayIndex % 2 == 0)
            {
                float r = (0x5a / 255.0f);
                float g = (0x21 / 255.0f);
                float b = (0x00 / 255.0f);
                float a = (0x25 / 255.0f);
                spBG.color = new Color(r, g, b, a);
            }
            else
            {
                float r = (0xcf / 255.0f);
                float g = (0x50 / 255.0f);
                float b = (0x07 / 255.0f);
                float a = (0x5b / 255.0f);
                spBG.color = new Color(r, g, b, a);
            }
			// The suffix is appended to the icon name, so a Tai bet in this version shows sprite
			// "icon_tai_ver02".
			versionStr = "_ver02";
        }

        // Only Under maps to the xiu icon; every other choice shows tai.
        string iconName = item.Choose == Com.Evlerel.Cydazo.Protocol.Common.BettingType.Under ? "icon_xiu" : "icon_tai";
		iconName += versionStr;
        spIcon.spriteName = iconName;
        // Only a Lose result omits the plus sign; any other result gets "+".
        string sign = item.Result == BettingResult.Lose ? "" : "+";

		// The refund text is set even when the label is hidden. The label is shown only for
		// strictly positive refunds.
		_lbRefundMoney.gameObject.SetActive(item.RefundMoney > 0 );
		_lbRefundMoney.text = PKUtil.ToMoneyString(item.RefundMoney);

		_lbChangeMoney.color = item.Result == BettingResult.Lose ? Color.red : Color.green;
        _lbChangeMoney.text = sign + PKUtil.ToMoneyString(item.TotalWinLose);

		// With no refund shown, the change label moves to y -10. When a refund is present it sits
		// at y 0 instead.
		if(item.RefundMoney <= 0)
		{
			_lbChangeMoney.gameObject.transform.localPosition = new Vector3(-58,-10,0);
		}
		else
		{
			_lbChangeMoney.gameObject.transform.localPosition = new Vector3(-58,0,0);
		}

        _lbGameNo.text = "#" + item.GameNo;
        _lbTime.text = PKUtil.ConvertHourFromSeconds(item.BetTime);
    }
}
