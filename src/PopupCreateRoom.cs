/*
 * Room creation form. SetPopupInfo loads the seed-money tiers, picks the highest tier the player's
 * GameMoney covers and fills the tip and minimum-money fields from that tier. Seed money and max
 * users are picked through PopupComboBoxScrollView and PopupComboBox, which call back into
 * ChangeSeedMoney and ChangeMaxUser and restore the arrow sprites. OnBtnOK hides the popup and
 * passes the chosen values to LobbySceneManager.ReqCreateRoom.
 */
using System.Collections.Generic;
using Globals;
using SELRATRA;
using UnityEngine;

public class PopupCreateRoom : PopupBase, IEscapeSignalReceiver
{
    public RidioButtonController seedMoneyButtons;
    public RidioButtonController gameTypeButtons;
    public RidioButtonController bettingTypeButtons;

    public UIInput input;
    public UILabel maxUserText;
    public UISprite comboBoxArrow;
    public Transform comboBoxPos;
    public UILabel tipText;
    public UIToggle discardToggle;
    public UIToggle viewerToggle;
    public UILabel tipTextMoneyPlay;

    /// <summary>
    /// Three tier arrays read at the same _currentSeedMoneyIndex (seed money, viewer amount and
    /// create-room minimum), so they must keep the same order and length.
    /// </summary>
    private long[] seedMoneyData;
    private long[] seedMoneyViewerData;
    private long[] seedMoneyPlayerData;
    /// <summary>
    /// Player counts offered, largest first; maxUserIndex 0 means 5 players.
    /// </summary>
    private readonly int[] maxUserData = new []{5,4,3,2};
    private int maxUserIndex;
    private int currentChannelType;

    public UIInput MinMoneyPlayInput;
    public UILabel minMoneyViewText;

    [Header("Seed Money")]
    public UILabel _txtCurrentSeedMoney;
    public UILabel _txtCurrentMoneyViewer;
    public UISprite _comboBoxSeedMoneyArrow;
    public Transform _comboBoxSeedMoneyPos;
    int _currentSeedMoneyIndex;

    public void SetPopupInfo(int channelType)
    {
        discardToggle.value = false;
        viewerToggle.value = true;

        this.seedMoneyData = AllInOneLobbySceneManager.seedMoneyList.ToArray();
        this.seedMoneyViewerData = AllInOneLobbySceneManager.seedMoneyViewerList.ToArray();
        this.seedMoneyPlayerData = AllInOneLobbySceneManager.createLimitMoneyList.ToArray();
        currentChannelType = channelType;

        List<string> list = new List<string>();
        foreach (long money in AllInOneLobbySceneManager.seedMoneyList.ToArray())
        {
            list.Add(PKUtil.ToMoneyString(money));
        }

        maxUserText.text = maxUserData[0].ToString();

        // The tip key's first part is 1 for channel type 0 and 2 otherwise; its second part starts
        // at 2 to match game type index 1 selected below, e.g. "@PopupQuickPlaySetting_Tip_1_2".
        var i = currentChannelType == 0 ? 1 : 2;
        var j = 2;
        tipText.text = string.Format("@PopupQuickPlaySetting_Tip_{0}_{1}", i, j).Translate();
        // These fields use whatever _currentSeedMoneyIndex holds now; ChangeSeedMoney in the loop
        // below refreshes them.
        tipTextMoneyPlay.text = string.Format("@PopupQuickPlaySetting_Tip2".Translate(), PKUtil.ToMoneyString(GetMoneyCreateRoom()));

        minMoneyViewText.text = PKUtil.ToMoneyString(GetMoneyViewer());

        MinMoneyPlayInput.label.text = GetMoneyCreateRoom().ToString();
        MinMoneyPlayInput.value = GetMoneyCreateRoom().ToString();

        this.seedMoneyButtons.SetButtonText(list);
        this.seedMoneyButtons.OnBtnClick(0);

        // Walks the tiers from the top down and selects the first whose create limit is at or
        // below GameMoney. With limits 1000, 5000 and 20000 and money of 7000, it stops at index
        // 1. If none fits, the i1 == 0 branch still sets index 0, whose button was already clicked
        // above. Positions in createLimitMoneyList double as seed-money indices.
        for (int i1 = AllInOneLobbySceneManager.createLimitMoneyList.Count-1; i1 >= 0; i1--)
        {
            if (AllInOneLobbySceneManager.createLimitMoneyList[i1] <= Util.Singleton<MyInfo>.Instance.GameMoney)
            {
                this.seedMoneyButtons.OnBtnClick(i1);
                ChangeSeedMoney(i1);
                break;
            }
            else if(i1==0)
            {
                ChangeSeedMoney(i1);
            }
        }

        // Channel type 0 always returns to the lowest tier, overriding the pick above.
        if (channelType == 0)
        {
            this.seedMoneyButtons.OnBtnClick(0);
            ChangeSeedMoney(0);
        }

        this.gameTypeButtons.OnBtnClick(1);
        this.bettingTypeButtons.OnBtnClick(1);

        this.gameTypeButtons.RegisterCallback(ChangeGameType);
    }

    /// <summary>
    /// Game type 0 cannot use the last, 2-player entry, so that choice is reset to 5 players; the
    /// tip key's second part is index + 1.
    /// </summary>
    public void ChangeGameType(int index)
    {
        if (index == 0 && maxUserIndex == maxUserData.Length - 1)
        {
            maxUserIndex = 0;
            maxUserText.text = maxUserData[0].ToString();
        }

        var i = currentChannelType == 0 ? 1 : 2;        
        var j = index + 1;
        tipText.text = string.Format("@PopupQuickPlaySetting_Tip_{0}_{1}", i, j).Translate();
    }

    public void ChangeMaxUser(int index)
    {
        maxUserIndex = index;
        maxUserText.text = maxUserData[maxUserIndex].ToString();

        comboBoxArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public void HideComboBox()
    {
        comboBoxArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public void OnBtnSeedMoney()
    {
        this.InitStakeScrollView();
    }

    void InitStakeScrollView()
    {
        var mboxScroll = PopupUtil.ShowPopup<PopupComboBoxScrollView>();
        List<string> list = new List<string>();
        foreach (long money in this.seedMoneyData)
        {
            list.Add(money.ToMoneyString());
        }

        mboxScroll.SetPopupInfo(list, _currentSeedMoneyIndex, new Vector2(272, 39), this._comboBoxSeedMoneyPos.position, UIWidget.Pivot.Center, Vector2.down * 2, ChangeSeedMoney, HideSeedMoneyComboBox, maxHeight: 400);
        mboxScroll.ScrollTo(_currentSeedMoneyIndex);
        this._comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Vertically;
    }


    /// <summary>
    /// Callback from the seed-money list: stores the index, refreshes the seed, viewer and
    /// minimum-money texts from the tier arrays and turns the arrow back.
    /// </summary>
    public void ChangeSeedMoney(int index)
    {
        _currentSeedMoneyIndex = index;

        this._txtCurrentSeedMoney.text = this.GetSeedMoney().ToMoneyString();
        this._txtCurrentMoneyViewer.text = this.GetMoneyViewer().ToMoneyString();
        this.minMoneyViewText.text = this.GetMoneyViewer().ToMoneyString();
        this.tipTextMoneyPlay.text = string.Format("@PopupQuickPlaySetting_Tip2".Translate(), GetMoneyCreateRoom().ToMoneyString());

        this.MinMoneyPlayInput.label.text = GetMoneyCreateRoom().ToString();
        this.MinMoneyPlayInput.value = GetMoneyCreateRoom().ToString();

        this._comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Nothing;
    }



    public void HideSeedMoneyComboBox()
    {
        this._comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    /// <summary>
    /// Returns 0 when the tier array is null or empty, as GetMoneyViewer and GetMoneyCreateRoom
    /// below also do.
    /// </summary>
    public long GetSeedMoney()
    {
        if (this.seedMoneyData == null || this.seedMoneyData.Length == 0)
        {
            return 0l;
        }

        return this.seedMoneyData[_currentSeedMoneyIndex];
    }

    public long GetMoneyViewer()
    {
        if (this.seedMoneyViewerData == null || this.seedMoneyViewerData.Length == 0)
        {
            return 0l;
        }

        return this.seedMoneyViewerData[_currentSeedMoneyIndex];
    }

    public long GetMoneyCreateRoom()
    {
        if (this.seedMoneyPlayerData == null || this.seedMoneyPlayerData.Length == 0)
        {
            return 0l;
        }

        return this.seedMoneyPlayerData[_currentSeedMoneyIndex];
    }

    #region IEscapeSignalReceiver implementation

    public void OnReceiveEscape()
    {
        this.Hide();
    }
    #endregion

    public void OnBtnMaxUser()
    {
        List<string> list = new List<string>();

        foreach (int i in maxUserData)
        {
            list.Add(i.ToString());
        }

        // Game type 0 drops the 2-player option, matching the reset in ChangeGameType.
        if (gameTypeButtons.GetSelectIndex() == 0)
        {
            list.RemoveAt(list.Count-1);
        }
        PopupUtil.ShowPopup<PopupComboBox>().SetPopupInfo(list, maxUserIndex, 
                                          new Vector2(272, 46), comboBoxPos.position, UIWidget.Pivot.Center, 
                                          Vector2.down * 2, ChangeMaxUser ,HideComboBox);
        comboBoxArrow.flip = UIBasicSprite.Flip.Vertically;
    }

    public void OnBtnOK()
    {
        // The popup stays open when the minimum-money field is empty or not numeric.
        long minMoneyPlay;
        if (!long.TryParse(MinMoneyPlayInput.value, out minMoneyPlay))
        {
            return;
        }

        Hide();

        // The minimum money is the typed value, which may differ from the tier's create-room
        // amount; game type and betting type are passed as their button indices.
        LobbySceneManager.Instance.ReqCreateRoom(GetSeedMoney(), gameTypeButtons.GetSelectIndex(), bettingTypeButtons.GetSelectIndex(), maxUserData[maxUserIndex], input.value, minMoneyPlay , discardToggle.value, viewerToggle.value);
    }

    public void OnBtnCancel()
    {
        Hide();
    }

    public void OnToggleDiscard()
    {
        // Flips the toggle's value on each call.
        this.discardToggle.value = !this.discardToggle.value;
    }
}
