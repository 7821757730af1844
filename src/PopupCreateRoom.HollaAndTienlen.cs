/*
 * Three create-room popups share one flow. SetPopupInfo copies the lobby seed money list, labels
 * the seed buttons and preselects the highest seed whose create limit the player's game money
 * meets. The seed combo box and the max-user combo box write the picked index back through
 * ChangeSeedMoney and ChangeMaxUser. GetSeedMoney turns the stored index into the amount that
 * OnBtnOK sends with ReqCreateRoom. SetPopupInfo must run before any button handler, because it
 * fills seedMoneyData. The 1vs1 popup can also act as a quick-play setting screen that saves the
 * seed into LobbyRoomListUI instead of creating a room.
 */
using System.Collections.Generic;
using SELRATRA;

public class PopupCreateRoom_Holla : PopupBase, IEscapeSignalReceiver
{
    public RidioButtonController seedMoneyButtons;
    public RidioButtonController gameTypeButtons;
    public UIInput input;

    public UILabel maxUserText;
    public UISprite comboBoxArrow;
    public UnityEngine.Transform comboBoxPos;

    public UILabel tipText;
    public UIToggle missionToggle;

    /// <summary>
    /// Choices offered in the max-user combo box. maxUserIndex points into this array, so index 0
    /// means 4 players and index 2 means 2.
    /// </summary>
    private readonly int[] maxUserData = { 4, 3, 2 };
    /// <summary>
    /// Filled by SetPopupInfo and null until then; GetSeedMoney reports that case as 0.
    /// </summary>
    long[] seedMoneyData;

    int maxUserIndex;
    int currentChannelType;
    public void SetPopupInfo(int channelType)
    {
        seedMoneyData = AllInOneLobbySceneManager.seedMoneyList.ToArray();
        currentChannelType = channelType;

        List<string> seedMoneyTexts = new List<string>();

        foreach (var value in AllInOneLobbySceneManager.seedMoneyList.ToArray())
        {
            seedMoneyTexts.Add(PKUtil.ToMoneyString(value));

        }

        maxUserText.text = this.maxUserData[0].ToString();

        seedMoneyButtons.SetButtonText(seedMoneyTexts);
        seedMoneyButtons.OnBtnClick(0);

        // Walks the create limits from highest to lowest and stops at the first one the player can
        // afford. That index is also used into seedMoneyData, so both lists must line up by
        // position. With limits {1000, 5000, 20000} and 7000 game money, index 2 fails and index 1
        // passes, so seed 1 is chosen. With 500 game money nothing passes and index 0 is applied
        // when the loop reaches it. An empty limit list skips the loop and leaves the seed label
        // unset.
        for (int i = (AllInOneLobbySceneManager.createLimitMoneyList.Count - 1); i >= 0; i--)
        {
            if (AllInOneLobbySceneManager.createLimitMoneyList[i] <= MyInfo.Instance.GameMoney)
            {
                seedMoneyButtons.OnBtnClick(i);
                ChangeSeedMoney(i);
                break;
            }
            else
            {
                if (i == 0)
                    ChangeSeedMoney(i);
            }
        }

        // Each setup preselects game type 0 and switches the mission toggle on.
        gameTypeButtons.OnBtnClick(0);
        missionToggle.value = true;

        gameTypeButtons.RegisterCallback(ChangeGameType);
    }

    /// <summary>
    /// Only game type 0 acts here. If the last max-user entry (2 players) is active, it resets to
    /// index 0 (4 players), so this type never keeps a two-player choice.
    /// </summary>
    public void ChangeGameType(int index)
    {
        if (index == 0)
        {
            if (maxUserIndex == maxUserData.Length - 1)
            {
                maxUserIndex = 0;
                maxUserText.text = this.maxUserData[0].ToString();
            }            
        }
    }

    /// <summary>
    /// Callback from the max-user combo box. The index must be within maxUserData, and the arrow is
    /// flipped back because the list has closed.
    /// </summary>
    public void ChangeMaxUser(int index)
    {
        maxUserIndex = index;
        this.maxUserText.text = this.maxUserData[maxUserIndex].ToString();
        comboBoxArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public void HideComboBox()
    {
        comboBoxArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    #region ExchangeSeed.

    [UnityEngine.Header("Seed Money")]
    public UILabel _txtCurrentSeedMoney;
    public UISprite _comboBoxSeedMoneyArrow;
    public UnityEngine.Transform _comboBoxSeedMoneyPos;

    int _currentSeedMoneyIndex;

    public void OnBtnSeedMoney()
    {
        InitStakeScrollView();
    }

    /// <summary>
    /// Opens the scroll combo box with the formatted seed amounts, scrolls it to the current choice
    /// and flips the arrow up. Picking an item calls ChangeSeedMoney and closing calls
    /// HideSeedMoneyComboBox, and both flip the arrow back.
    /// </summary>
    void InitStakeScrollView()
    {
        var popup = PopupUtil.ShowPopup<PopupComboBoxScrollView>();
        List<string> seedMoneyItems = new List<string>(8);

        foreach(var value in seedMoneyData)
        {
            seedMoneyItems.Add(PKUtil.ToMoneyString(value));
        }

        popup.SetPopupInfo(seedMoneyItems, _currentSeedMoneyIndex, new UnityEngine.Vector2(272, 39), this._comboBoxSeedMoneyPos.position, UIWidget.Pivot.Center, UnityEngine.Vector2.down* 2, this.ChangeSeedMoney, this.HideSeedMoneyComboBox, 320);
        popup.ScrollTo(_currentSeedMoneyIndex);

        _comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Vertically;
    }

    /// <summary>
    /// Serves both SetPopupInfo and the combo box callback. The index is stored first so that
    /// GetSeedMoney reads the new value when the label is rebuilt.
    /// </summary>
    public void ChangeSeedMoney(int index)
    {
        this._currentSeedMoneyIndex = index;
        _txtCurrentSeedMoney.text = PKUtil.ToMoneyString(GetSeedMoney());
        _comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public void HideSeedMoneyComboBox()
    {
        _comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    /// <summary>
    /// Returns 0 while seedMoneyData is missing or empty. Otherwise _currentSeedMoneyIndex must be
    /// in range of the array.
    /// </summary>
    public long GetSeedMoney()
    {
        if (seedMoneyData == null || seedMoneyData.Length == 0)
            return 0;

        return seedMoneyData[_currentSeedMoneyIndex];
    }

    #endregion.

    public void OnReceiveEscape()
    {
        this.Hide();
    }

    public void OnBtnMaxUser()
    {
        List<string> strMaxUserDatas = new List<string>();

        foreach (int maxUserCase in maxUserData)
        {
            strMaxUserDatas.Add(maxUserCase.ToString());
        }

        PopupUtil.ShowPopup<PopupComboBox>().SetPopupInfo(strMaxUserDatas, maxUserIndex, new UnityEngine.Vector2(272, 46), comboBoxPos.position, UIWidget.Pivot.Center, UnityEngine.Vector2.down * 2, ChangeMaxUser, HideComboBox);
        comboBoxArrow.flip = UIBasicSprite.Flip.Vertically;
    }

    /// <summary>
    /// Hides the popup before sending the request. The request carries the chosen seed, the 4/3/2
    /// player count picked by maxUserIndex and the input text.
    /// </summary>
    public void OnBtnOK()
    {
        gameTypeButtons.GetSelectIndex();

        Hide();
        
        LobbySceneManager.Instance.ReqCreateRoom(GetSeedMoney(), 0, 1, this.maxUserData[this.maxUserIndex], input.value, 0, false);
    }

    public void OnBtnCancel()
    {
        this.Hide();
    }
}
/// <summary>
/// Same flow as the Holla popup, with two differences: a tip label built from the first create
/// limit and the channel type, and game type button 2 preselected.
/// </summary>
public class PopupCreateRoom_Tienlen : PopupBase, IEscapeSignalReceiver
{
    public RidioButtonController seedMoneyButtons;
    public RidioButtonController gameTypeButtons;
    public UIInput input;

    public UILabel maxUserText;
    public UISprite comboBoxArrow;
    public UnityEngine.Transform comboBoxPos;

    public UILabel tipText;

    private readonly int[] maxUserData = { 4, 3, 2 };
    long[] seedMoneyData;

    int maxUserIndex;

    public void SetPopupInfo(int channelType)
    {
        seedMoneyData = AllInOneLobbySceneManager.seedMoneyList.ToArray();

        List<string> seedMoneyTexts = new List<string>();

        foreach (var value in AllInOneLobbySceneManager.seedMoneyList.ToArray())
        {
            seedMoneyTexts.Add(PKUtil.ToMoneyString(value));

        }

        maxUserText.text = this.maxUserData[0].ToString();
        // Reads the first entry of createLimitMoneyList, so that list must not be empty when this
        // runs.
        tipText.text = string.Format(CompactExtend.Translate("@PopupCreateRoom_Tienlen_Tip2"), PKUtil.ToMoneyString(AllInOneLobbySceneManager.createLimitMoneyList[0]), PKUtil.ParseChannelType1(channelType));

        seedMoneyButtons.SetButtonText(seedMoneyTexts);
        seedMoneyButtons.OnBtnClick(0);

        for (int i = (AllInOneLobbySceneManager.createLimitMoneyList.Count - 1); i >= 0; i--)
        {
            if (AllInOneLobbySceneManager.createLimitMoneyList[i] <= MyInfo.Instance.GameMoney)
            {
                seedMoneyButtons.OnBtnClick(i);
                ChangeSeedMoney(i);
                break;
            }
            else
            {
                if (i == 0)
                    ChangeSeedMoney(i);
            }
        }

        // Preselects game type button 2. ChangeGameType is empty in this class, so later game type
        // clicks change nothing here.
        gameTypeButtons.OnBtnClick(2);

        gameTypeButtons.RegisterCallback(ChangeGameType);
    }

    public void ChangeGameType(int index)
    {

    }

    public void ChangeMaxUser(int index)
    {
        maxUserIndex = index;
        this.maxUserText.text = this.maxUserData[maxUserIndex].ToString();
        comboBoxArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public void HideComboBox()
    {
        comboBoxArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    #region ExchangeSeed.

    [UnityEngine.Header("Seed Money")]
    public UILabel _txtCurrentSeedMoney;
    public UISprite _comboBoxSeedMoneyArrow;
    public UnityEngine.Transform _comboBoxSeedMoneyPos;

    int _currentSeedMoneyIndex;

    public void OnBtnSeedMoney()
    {
        InitStakeScrollView();
    }

    void InitStakeScrollView()
    {
        var popup = PopupUtil.ShowPopup<PopupComboBoxScrollView>();
        List<string> seedMoneyItems = new List<string>(8);

        foreach (var value in seedMoneyData)
        {
            seedMoneyItems.Add(PKUtil.ToMoneyString(value));
        }

        popup.SetPopupInfo(seedMoneyItems, _currentSeedMoneyIndex, new UnityEngine.Vector2(272, 39), this._comboBoxSeedMoneyPos.position, UIWidget.Pivot.Center, UnityEngine.Vector2.down * 2, this.ChangeSeedMoney, this.HideSeedMoneyComboBox, 320);
        popup.ScrollTo(_currentSeedMoneyIndex);

        _comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Vertically;
    }

    public void ChangeSeedMoney(int index)
    {
        this._currentSeedMoneyIndex = index;
        _txtCurrentSeedMoney.text = PKUtil.ToMoneyString(GetSeedMoney());
        _comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public void HideSeedMoneyComboBox()
    {
        _comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public long GetSeedMoney()
    {
        if (seedMoneyData == null || seedMoneyData.Length == 0)
            return 0;

        return seedMoneyData[_currentSeedMoneyIndex];
    }

    #endregion.

    public void OnReceiveEscape()
    {
        this.Hide();
    }

    public void OnBtnMaxUser()
    {
        List<string> strMaxUserDatas = new List<string>();

        foreach (int maxUserCase in maxUserData)
        {
            strMaxUserDatas.Add(maxUserCase.ToString());
        }

        PopupUtil.ShowPopup<PopupComboBox>().SetPopupInfo(strMaxUserDatas, maxUserIndex, new UnityEngine.Vector2(272, 46), comboBoxPos.position, UIWidget.Pivot.Center, UnityEngine.Vector2.down * 2, ChangeMaxUser, HideComboBox);
        comboBoxArrow.flip = UIBasicSprite.Flip.Vertically;
    }

    public void OnBtnOK()
    {
        Hide();

        // Passes 2 where the Holla popup passes 0, and leaves out the last argument that the Holla
        // call gives as false.
        LobbySceneManager.Instance.ReqCreateRoom(GetSeedMoney(), 2, 1, this.maxUserData[this.maxUserIndex], input.value, 0);
    }

    public void OnBtnCancel()
    {
        this.Hide();
    }
}
/// <summary>
/// Seed-only popup. In create mode it picks the seed as the other popups do and creates a room on
/// OK. Otherwise it is preset from defaultSeed and OK saves the choice through Save.
/// </summary>
public class PopupCreateRoom_Tienlen1vs1 : PopupBase, IEscapeSignalReceiver
{
    public RidioButtonController seedMoneyButtons;
    public UILabel titleText;

    public UnityEngine.Transform seedMoneyTransform;
    public UILabel tipText;

    /// <summary>
    /// Set once in SetPopupInfo. It decides the title text and whether OnBtnOK creates a room or
    /// calls Save.
    /// </summary>
    bool isCreateRoom;
    long[] seedMoneyData;

    public void SetPopupInfo(int defaultSeed, int channelType, bool isCreate = true)
    {
        isCreateRoom = isCreate;

        seedMoneyData = AllInOneLobbySceneManager.seedMoneyList.ToArray();

        List<string> seedMoneyTexts = new List<string>();

        foreach (var value in AllInOneLobbySceneManager.seedMoneyList.ToArray())
        {
            seedMoneyTexts.Add(PKUtil.ToMoneyString(value));
        }

        seedMoneyButtons.SetButtonText(seedMoneyTexts);

        if (isCreateRoom)
        {
            seedMoneyButtons.OnBtnClick(0);

            // Keeps the limit that matched, or index 0's limit when none did, so the tip names the
            // amount tied to the selected seed.
            long createLimitMoney = 0;

            for (int i = (AllInOneLobbySceneManager.createLimitMoneyList.Count - 1); i >= 0; i--)
            {
                if (AllInOneLobbySceneManager.createLimitMoneyList[i] <= MyInfo.Instance.GameMoney)
                {
                    seedMoneyButtons.OnBtnClick(i);
                    ChangeSeedMoney(i);
                    createLimitMoney = AllInOneLobbySceneManager.createLimitMoneyList[i];
                    break;
                }
                else
                {
                    if (i == 0)
                    {
                        ChangeSeedMoney(i);
                         createLimitMoney = AllInOneLobbySceneManager.createLimitMoneyList[i];
                    }
                }
            }

            // The tip's parent is hidden in both branches, so the text set on the next line is not
            // shown.
            tipText.transform.parent.gameObject.SetActive(false);
            tipText.text = string.Format(CompactExtend.Translate("@PopupCreateRoom_Tienlen_Tip2"), PKUtil.ToMoneyString(createLimitMoney), PKUtil.ParseChannelType1(channelType));
        }
        else
        {
            // defaultSeed is used directly as a seed index and must be within seedMoneyData.
            seedMoneyButtons.OnBtnClick(defaultSeed);
            ChangeSeedMoney(defaultSeed);
            tipText.transform.parent.gameObject.SetActive(false);
        }

        titleText.text = isCreateRoom ? CompactExtend.Translate("@Lobby_CreateRoom") : CompactExtend.Translate("@PopupQuickPlaySetting_Title");
    }

    /// <summary>
    /// Writes the chosen index and its amount into LobbyRoomListUI's static fields.
    /// </summary>
    void Save()
    {
        LobbyRoomListUI.quickSetting_SeedMoney = _currentSeedMoneyIndex;
        LobbyRoomListUI.currentSeedMoney = GetSeedMoney();
    }

    #region ExchangeSeed.

    [UnityEngine.Header("Seed Money")]
    public UILabel _txtCurrentSeedMoney;
    public UISprite _comboBoxSeedMoneyArrow;
    public UnityEngine.Transform _comboBoxSeedMoneyPos;

    int _currentSeedMoneyIndex;

    public void OnBtnSeedMoney()
    {
        InitStakeScrollView();
    }

    void InitStakeScrollView()
    {
        var popup = PopupUtil.ShowPopup<PopupComboBoxScrollView>();
        List<string> seedMoneyItems = new List<string>(8);

        foreach (var value in seedMoneyData)
        {
            seedMoneyItems.Add(PKUtil.ToMoneyString(value));
        }

        popup.SetPopupInfo(seedMoneyItems, _currentSeedMoneyIndex, new UnityEngine.Vector2(272, 39), this._comboBoxSeedMoneyPos.position, UIWidget.Pivot.Center, UnityEngine.Vector2.down * 2, this.ChangeSeedMoney, this.HideSeedMoneyComboBox, 320);
        popup.ScrollTo(_currentSeedMoneyIndex);

        _comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Vertically;
    }

    public void ChangeSeedMoney(int index)
    {
        this._currentSeedMoneyIndex = index;
        _txtCurrentSeedMoney.text = PKUtil.ToMoneyString(GetSeedMoney());
        _comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public void HideSeedMoneyComboBox()
    {
        _comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public long GetSeedMoney()
    {
        if (seedMoneyData == null || seedMoneyData.Length == 0)
            return 0;

        return seedMoneyData[_currentSeedMoneyIndex];
    }

    #endregion.

    public void OnReceiveEscape()
    {
        this.Hide();
    }

    public void OnBtnOK()
    {
        if (isCreateRoom)
        {
            // Sends 2 and an empty string where the other popups pass the max-user count and the
            // input text.
            LobbySceneManager.Instance.ReqCreateRoom(GetSeedMoney(), 3, 1, 2, "", 0);
        }
        else
        {
            Save();
        }

        Hide();
    }

    public void OnBtnCancel()
    {
        this.Hide();
    }
}
