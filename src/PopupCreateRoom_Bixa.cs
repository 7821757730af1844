/*
 * Simpler room creation form offering seed-money tiers and a player count of 4, 3 or 2. It
 * preselects the highest tier the player's GameMoney covers. On OK it hides and calls
 * ReqCreateRoom with game type 2, betting type 1, no minimum money, discard off and viewers on.
 * Seed money and player count are picked through PopupComboBoxScrollView and PopupComboBox, which
 * call back into ChangeSeedMoney and ChangeMaxUser.
 */
using System.Collections.Generic;
using Globals;
using SELRATRA;
using UnityEngine;

public class PopupCreateRoom_Bixa : PopupBase, IEscapeSignalReceiver
{
    public RidioButtonController seedMoneyButtons;
    public RidioButtonController gameTypeButtons;

    public UIInput input;
    public UILabel maxUserText;
    public UISprite comboBoxArrow;
    public Transform comboBoxPos;

    private long[] seedMoneyData;
    /// <summary>
    /// maxUserIndex 0 means 4 players.
    /// </summary>
    private readonly int[] maxUserData = new []{4,3,2};
    private int maxUserIndex;
    private int currentChannelType;

    [Header("Seed Money")]
    public UILabel _txtCurrentSeedMoney;
    public UISprite _comboBoxSeedMoneyArrow;
    public Transform _comboBoxSeedMoneyPos;
    int _currentSeedMoneyIndex;
    public void SetPopupInfo(int channelType)
    {
        this.seedMoneyData = AllInOneLobbySceneManager.seedMoneyList.ToArray();
        currentChannelType = channelType;

        List<string> list = new List<string>();
        foreach (long money in AllInOneLobbySceneManager.seedMoneyList.ToArray())
        {
            list.Add(PKUtil.ToMoneyString(money));
        }

        maxUserText.text = maxUserData[0].ToString();

        this.seedMoneyButtons.SetButtonText(list);
        this.seedMoneyButtons.OnBtnClick(0);

        // Same tier pick as the full form: from the top down, the first create limit at or below
        // GameMoney wins, and index 0 is set when none fits.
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
        

        this.gameTypeButtons.OnBtnClick(1);

        this.gameTypeButtons.RegisterCallback(ChangeGameType);
    }

    /// <summary>
    /// Has no body, so changing game type leaves the player count and other fields as they are.
    /// </summary>
    public void ChangeGameType(int index)
    {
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
    /// Callback from the seed-money list: stores the index, shows that tier and turns the arrow
    /// back.
    /// </summary>
    public void ChangeSeedMoney(int index)
    {
        _currentSeedMoneyIndex = index;

        this._txtCurrentSeedMoney.text = this.GetSeedMoney().ToMoneyString();

        this._comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Nothing;
    }



    public void HideSeedMoneyComboBox()
    {
        this._comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    /// <summary>
    /// Returns 0 for a null or empty tier array; otherwise returns the tier at
    /// _currentSeedMoneyIndex.
    /// </summary>
    public long GetSeedMoney()
    {
        if (this.seedMoneyData == null || this.seedMoneyData.Length == 0)
        {
            return 0l;
        }

        return this.seedMoneyData[_currentSeedMoneyIndex];
    }

    #region IEscapeSignalReceiver implementation

    public void OnReceiveEscape()
    {
        this.Hide();
    }
    #endregion

    /// <summary>
    /// All three counts are offered; unlike the full form, none is removed by game type.
    /// </summary>
    public void OnBtnMaxUser()
    {
        List<string> list = new List<string>();

        foreach (int i in maxUserData)
        {
            list.Add(i.ToString());
        }

        
        PopupUtil.ShowPopup<PopupComboBox>().SetPopupInfo(list, maxUserIndex, 
                                          new Vector2(272, 46), comboBoxPos.position, UIWidget.Pivot.Center, 
                                          Vector2.down * 2, ChangeMaxUser ,HideComboBox);
        comboBoxArrow.flip = UIBasicSprite.Flip.Vertically;
    }

    public void OnBtnOK()
    {
        // Hides before sending; the text of input is the only free-form value passed.
        Hide();

        LobbySceneManager.Instance.ReqCreateRoom(GetSeedMoney(), 2, 1, maxUserData[maxUserIndex], input.value, 0, false, true);
    }

    public void OnBtnCancel()
    {
        Hide();
    }
}
