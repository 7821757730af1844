/*
 * Renders one row of the player's own bets inside the infinite scrolling list, fed through Set
 * with a MyBetListItemInfo that TaiXiuMyBetListUI builds. The layout matches TaiXiuBetListItem,
 * except that the background is chosen by a random draw. Rows with a game number below 50 also
 * appear as "Win Streak" entries without a side icon.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;

public class TaiXiuMyBetListItem : InfiniteItemBehavior
{
    public UILabel _lbGameNo;
    public UILabel _lbChangeMoney;
    public UILabel _lbTime;
    public UISprite spIcon;
    public UISprite spBG;
    public UILabel _lbRefundMoney;

	private string versionStr= "";
    private MyBetListItemInfo info;

    /// <summary>
    /// The type check is exact, so data of any other type leaves the row unchanged.
    /// </summary>
    public override void Set<T>(T data)
    {
        if (!data.GetType().Equals(typeof(MyBetListItemInfo)))
        {
            return;
        }
        info = data as MyBetListItemInfo;
        if (info == null)
        {
            return;
        }

        // The integer overload excludes the maximum, giving a value from 0 to 999. The colour
        // follows its parity, so neighbouring rows can share a background.
        var rand = Random.Range(000,1000);
        if (PKUtil.GetVersionTaiXiu == TaiXiuVersion.ORIGINAL)
        {
            if (rand % 2 == 0)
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
            if (rand % 2 == 0)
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
			versionStr = "_ver02";
        }

        // Only Lose omits the "+" sign; every other result shows it.
        string sign = info.result == BettingResult.Lose ? "" : "+";

		// The refund text is always written, but the label is visible only when refundMoney is
		// above zero.
		_lbRefundMoney.gameObject.SetActive(info.refundMoney > 0 );
		_lbRefundMoney.text = PKUtil.ToMoneyString(info.refundMoney);

		_lbChangeMoney.color = info.result == BettingResult.Lose ? Color.red : Color.green;
        _lbChangeMoney.text = sign + PKUtil.ToMoneyString(info.totalWinLose);

		// Without a refund, the change label moves to y -10. With one, it sits at y 0.
		if(info.refundMoney <= 0)
		{
			_lbChangeMoney.gameObject.transform.localPosition = new Vector3(-58,-10,0);
		}
		else
		{
			_lbChangeMoney.gameObject.transform.localPosition = new Vector3(-58,0,0);
		}

        // For example, gameNo 12 shows "Win Streak" in cyan with the icon hidden, while 1234 shows
        // "#1234". The else branch restores the white colour and icon, which matters when the same
        // row object is set again.
        if (info.gameNo < 50)
        {
            _lbGameNo.text = "Win Streak";
            _lbGameNo.color = Color.cyan;
            spIcon.gameObject.SetActive(false);
        }
        else
        {
            _lbGameNo.text = "#" + info.gameNo;
            _lbGameNo.color = Color.white;
            spIcon.gameObject.SetActive(true);
            string iconName = (info.choseType == Com.Evlerel.Cydazo.Protocol.Common.BettingType.Under ? "icon_xiu" : "icon_tai") + versionStr;
            spIcon.spriteName = iconName;
        }
        _lbTime.text = PKUtil.ConvertHourFromSeconds(info.betTime);
    }
}

/// <summary>
/// Plain data for one row, copied field by field from MyHistoryBetDetail by TaiXiuMyBetListUI.
/// </summary>
public class MyBetListItemInfo
{
    public long changeMoney;
	public long refundMoney;
    public long gameNo;
	public long totalWinLose;
    public long betTime;
    public Com.Evlerel.Cydazo.Protocol.Common.BettingType choseType;
    public BettingResult result;
}
