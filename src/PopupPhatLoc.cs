/*
 * Lets the player pick an amount of game money and a count from fixed button sets, then sends them
 * as a TanLocRequest. The arrays moneyData and numData line up with goldButtonList and
 * numButtonList by index, so button i selects value i. Start defaults to the smallest amount if
 * the player can afford it; otherwise the amount is zero and the send button is disabled. The
 * count defaults to 10. OnBtnOk checks both values against fixed bounds and the player's money
 * before sending and hiding, and the static Instance refers to this popup from Awake until
 * OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;

public class PopupPhatLoc : PopupBase, IEscapeSignalReceiver
{
    public List<PopupButton> goldButtonList = new List<PopupButton>();
    public List<PopupButton> numButtonList = new List<PopupButton>();
    public UILabel presentGoldText;
    public UILabel sendGoldText;
    public UILabel sendNumText;
    public PopupButton sendButton;

    public UIToggle inRoomToggle;

    /// <summary>
    /// Snapshot of MyInfo.GameMoney taken in Start; it is not refreshed while the popup is open.
    /// </summary>
    private long myMoney    = 0;
    
    /// <summary>
    /// Current selections. Start resets them, and the button handlers overwrite them.
    /// </summary>
    private long sendMoney  = 100000000L;
    private int sendNum     = 10;

    private readonly long MAX_SEND_MONEY    = 5000000000L; //최대 탄로 금액
    private readonly int MAX_SEND_NUM       = 50; //최대 탄로 횟수
    /// <summary>
    /// Each entry corresponds to the gold button at the same index, as numData does for the count
    /// buttons.
    /// </summary>
    private long[] moneyData                = new long[] { 100000000, 200000000, 500000000, 1000000000, 2000000000, 5000000000 };
    private int[] numData                   = new int[] { 10, 15, 20, 25, 30, 50 };

    protected static PopupPhatLoc _instance;

    public static PopupPhatLoc Instance
    {
        get { return PopupPhatLoc._instance; }
        set { PopupPhatLoc._instance = value; }
    }

    void Awake()
    {
        PopupPhatLoc._instance = this;
    }

    /// <summary>
    /// Flips the in-room toggle; Start always resets it to false.
    /// </summary>
    public void OnToggleDiscard()
    {
        inRoomToggle.value = !inRoomToggle.value;
    }

    void Start()
    {
        inRoomToggle.value = false;
        myMoney = SELRATRA.Util.Singleton<MyInfo>.Instance.GameMoney;

        if (myMoney >= moneyData[0])
        {
            sendMoney = moneyData[0];
        }
        else
        {
            sendMoney = 0;
        }

        sendNum = 10;

        presentGoldText.text = PKUtil.ToMoneyString(myMoney);

        if (sendMoney == 0)
        {
            this.sendButton.SetState(PopupButton.State.Disable);
        }
        else
        {
            this.sendButton.SetState(PopupButton.State.Normal);
        }

        // The check is strictly greater, so a player with exactly the smallest amount gets
        // sendMoney set while no gold button is highlighted.
        if (myMoney > moneyData[0])
            this.goldButtonList[0].SetState(PopupButton.State.Select);

        // Resets count buttons 1 and up, then selects button 0 to match the default sendNum of 10.
        for (int i = 1; i < numButtonList.Count; i++)
        {
            numButtonList[i].SetState(PopupButton.State.Normal);
        }

        this.numButtonList[0].SetState(PopupButton.State.Select);

        this.sendGoldText.text = PKUtil.ToMoneyString(sendMoney);
        this.sendNumText.text = sendNum.ToString();
    }

    void OnDestroy()
    {
        PopupPhatLoc._instance = null;
    }

    public void OnReceiveEscape()
    {
        this.Hide();
    }

    public void OnBtnOk()
    {
        // Rejects amounts above the player's money or outside 100,000,000 to 5,000,000,000. The
        // zero amount set in Start for a player who cannot afford the minimum also fails here.
        if (sendMoney > myMoney || sendMoney < 100000000 || sendMoney > 5000000000)
        {
            PopupUtil.ShowMessagePopup(
                CompactExtend.Translate("@Popup_Notice"),
                CompactExtend.Translate("@PopupTanLoc_InputMoneyError"),
                "",
                null);
            return;
        }

        // The count must lie between 10 and 150 inclusive.
        if (sendNum < 10 || sendNum > 150 )
        {
            PopupUtil.ShowMessagePopup(
                CompactExtend.Translate("@Popup_Notice"),
                CompactExtend.Translate("@PopupTanLoc_InputNumError"),
                "",
                null);
            return;
        }

        TanLocRequest request = new TanLocRequest
        {
            Money   = sendMoney,
            Num     = sendNum
        };
        
        SELRATRANetworkSender.Request(request);
        this.Hide();
    }

    public void OnBtnCancel()
    {
        this.Hide();
    }

    /// <summary>
    /// Finds the clicked button by its GameObject, highlights only that button, and takes the
    /// amount at the same index. For example, the third button sets 500,000,000. Any positive
    /// amount enables sending; affordability is checked only in OnBtnOk.
    /// </summary>
    public void OnBtnGold(object obj)
    {
        var go = (UnityEngine.GameObject)obj;
        var index = this.goldButtonList.FindIndex(temp => temp.gameObject == go);

        for (int i = 0; i < this.goldButtonList.Count; i++)
        {
            this.goldButtonList[i].SetState(i == index ? PopupButton.State.Select : PopupButton.State.Normal);
        }

        this.sendMoney = this.moneyData[index];
        this.sendGoldText.text = PKUtil.ToMoneyString(this.sendMoney);
        this.sendButton.SetState(this.sendMoney > 0 ? PopupButton.State.Normal : PopupButton.State.Disable);
    }

    /// <summary>
    /// Uses the same lookup as OnBtnGold but for counts; the sixth button sets 50.
    /// </summary>
    public void OnBtnNum(object obj)
    {
        var go = (UnityEngine.GameObject)obj;
        var index = this.numButtonList.FindIndex(temp => temp.gameObject == go);

        for (int i = 0; i < this.numButtonList.Count; i++)
        {
            this.numButtonList[i].SetState(i == index ? PopupButton.State.Select : PopupButton.State.Normal);
        }

        this.sendNum = this.numData[index];
        this.sendNumText.text = this.sendNum.ToString();
    }
}
