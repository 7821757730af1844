/*
 * Lets the player pick quick-play defaults (seed money, game type, betting type and discard) and
 * writes them to static fields on LobbyRoomListUI when OK is pressed. SetPopupInfo must run first.
 * It copies the seed list, selects the defaults and sets the tip text. Seed money can be picked on
 * the radio buttons or in a combo-box popup, whose pick and close callbacks are ChangeSeedMoney
 * and HideSeedMoneyComboBox. Cancel and escape hide the popup without saving.
 */
using System.Collections.Generic;
using UnityEngine;

public class PopupQuickPlaySetting : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public RidioButtonController seedMoneyButtons;
    public RidioButtonController gameTypeButtons;
    public RidioButtonController bettingTypeButtons;
    public UILabel tipText;
    public UIToggle discardToggle;
    
    private long[] seedMoneyData;

    private int currentChannelType = 0;
    public void SetPopupInfo(int defaultSeed, int defaultGameType ,int deaultBettingType, int channelType , bool isDiscard = false)
    {
        discardToggle.value = isDiscard;
        
        seedMoneyData = AllInOneLobbySceneManager.seedMoneyList.ToArray();
        currentChannelType = channelType;

        // With discard on, the incoming game type is 2 higher than the button index, so 3 selects
        // button 1. Save passes the index and the toggle to ClassStatic.ConvertXitoGameType.
        if (isDiscard)
        {
            defaultGameType = defaultGameType-2;
        }
        
        List<string> seedMoneyText = new List<string>();
        foreach (long moneyType in AllInOneLobbySceneManager.seedMoneyList.ToArray())
        {
            seedMoneyText.Add(PKUtil.ToMoneyString(moneyType));
        }
        
        // The tip key uses 1 for channel 0 and 2 for any other channel, then the game-type index
        // plus one. Channel 0 with button 1 gives @PopupQuickPlaySetting_Tip_1_2.
        int _type = currentChannelType == 0 ? 1 : 2;
        int _gameType = defaultGameType + 1;
        tipText.text = CompactExtend.Translate(string.Format("@PopupQuickPlaySetting_Tip_{0}_{1}", _type, _gameType));
        
        seedMoneyButtons.SetButtonText(seedMoneyText);
        seedMoneyButtons.OnBtnClick(defaultSeed);
        // Stores the seed index and shows its amount in the label. Save and GetSeedMoney both read
        // that stored index.
        ChangeSeedMoney(defaultSeed);
        
        gameTypeButtons.OnBtnClick(defaultGameType);
        bettingTypeButtons.OnBtnClick(deaultBettingType);
        
        // Registered after the default clicks, so the tip for the default is set above and later
        // picks refresh it through ChangeGameType.
        gameTypeButtons.RegisterCallback(ChangeGameType);
    }

    public void ChangeGameType(int index)
    {
        int _type = currentChannelType == 0 ? 1 : 2;
        int _gameType = index + 1;
        tipText.text = CompactExtend.Translate(string.Format("@PopupQuickPlaySetting_Tip_{0}_{1}", _type, _gameType));
    }

    private void Save()
    {
        LobbyRoomListUI.quickSetting_SeedMoney = _currentSeedMoneyIndex;
        LobbyRoomListUI.quickSetting_GameType = ClassStatic.ConvertXitoGameType(gameTypeButtons.GetSelectIndex(), discardToggle.value);
        LobbyRoomListUI.quickSetting_BettingType = bettingTypeButtons.GetSelectIndex();
        LobbyRoomListUI.currentSeedMoney = GetSeedMoney();
    }

    //=============================================================================
    #region Seed Money
    // Seed Money
    [Header("Seed Money")]				
    public UILabel _txtCurrentSeedMoney;
    public UISprite _comboBoxSeedMoneyArrow;
    public Transform _comboBoxSeedMoneyPos;
    
    private int _currentSeedMoneyIndex = 0;
    //================================================================
    public void OnBtnSeedMoney()
    {
        InitStakeScrollView();
    }

    private void InitStakeScrollView()
    {
        PopupComboBoxScrollView popup = PopupUtil.ShowPopup<PopupComboBoxScrollView>();

        List<string> seedMoneyText = new List<string>();
        foreach (long moneyType in seedMoneyData)
        {
            seedMoneyText.Add(PKUtil.ToMoneyString(moneyType));
        }

		// The list opens at the current index, anchored at `_comboBoxSeedMoneyPos` and shifted 2
		// units down. A pick calls ChangeSeedMoney and closing the list calls
		// HideSeedMoneyComboBox.
		popup.SetPopupInfo(
		    seedMoneyText,
		    _currentSeedMoneyIndex,
		    new Vector2(272f , 39f),
		    _comboBoxSeedMoneyPos.position,
		    UIWidget.Pivot.Center,
		    Vector2.down * 2,
		    ChangeSeedMoney,
		    HideSeedMoneyComboBox,
		    400);
		    
		popup.ScrollTo(_currentSeedMoneyIndex);   
		// The arrow stays flipped while the list is open. Both callbacks set it back to unflipped.
		_comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Vertically;
    }

    public void ChangeSeedMoney(int index)
    {
        _currentSeedMoneyIndex = index;

        _txtCurrentSeedMoney.text = PKUtil.ToMoneyString(GetSeedMoney());
        _comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public void HideSeedMoneyComboBox()
    {
        _comboBoxSeedMoneyArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public long GetSeedMoney()
    {
        // Returns 0 before SetPopupInfo has run or when the list is empty. Otherwise the stored
        // index must lie within the list.
        if (seedMoneyData == null || seedMoneyData.Length == 0)
            return 0;
        
        return seedMoneyData[_currentSeedMoneyIndex];
    }
    #endregion
    
    //==================================================================    
    public void OnReceiveEscape()
    {
        Hide();
    }
    
    //==================================================================
    public void OnBtnOK()
    {
        Save();
        Hide();
    }

    public void OnBtnCancel()
    {
        Hide();
    }
}
