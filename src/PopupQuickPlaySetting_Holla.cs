/*
 * Quick-play settings popup with seed money, game type and a mission toggle. SetPopupInfo must run
 * first: it copies the lobby's seed list, selects the defaults and turns the mission toggle on.
 * Seed money can also come from a combo-box popup whose callbacks are ChangeSeedMoney and
 * HideSeedMoneyComboBox. On OK, Save folds the mission toggle into the stored game type and writes
 * it with the seed index and amount to LobbyRoomListUI; cancel and escape close without saving.
 */
using System.Collections.Generic;
using UnityEngine;

//======================== 홀라
public class PopupQuickPlaySetting_Holla : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public RidioButtonController seedMoneyButtons;
    public RidioButtonController gameTypeButtons;
    public UIToggle missionToggle;
    
    private long[] seedMoneyData;

    private int currentChannelType = 0;
    public void SetPopupInfo(int defaultSeed, int defaultGameType , int bettingType ,int channelType)
    {
        seedMoneyData = AllInOneLobbySceneManager.seedMoneyList.ToArray();
        currentChannelType = channelType;

        List<string> seedMoneyText = new List<string>();
        foreach (long moneyType in AllInOneLobbySceneManager.seedMoneyList.ToArray())
        {
            seedMoneyText.Add(PKUtil.ToMoneyString(moneyType));
        }
        
        seedMoneyButtons.SetButtonText(seedMoneyText);
        seedMoneyButtons.OnBtnClick(defaultSeed);
        // Stores the seed index and shows its amount. Save and GetSeedMoney depend on it.
        ChangeSeedMoney(defaultSeed);
        
        gameTypeButtons.OnBtnClick(defaultGameType);
        
        // Mission is switched on each time the popup is set up, whatever was chosen before.
        missionToggle.value = true;
        
        gameTypeButtons.RegisterCallback(ChangeGameType);
    }

    public void ChangeGameType(int index)
    {
    }

    private void Save()
    {
        LobbyRoomListUI.quickSetting_SeedMoney = _currentSeedMoneyIndex;
        LobbyRoomListUI.quickSetting_GameType = SetGameType();
        LobbyRoomListUI.currentSeedMoney = GetSeedMoney();
    }

    public int SetGameType()
    {
        // Mission off adds 2 to the button index: button 1 with mission off gives 3, and with
        // mission on gives 1.
        return gameTypeButtons.GetSelectIndex() + (missionToggle.value ? 0 : 2);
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

		// The list opens at the current index, 2 units below `_comboBoxSeedMoneyPos`. A pick calls
		// ChangeSeedMoney and closing calls HideSeedMoneyComboBox.
		popup.SetPopupInfo(
		    seedMoneyText,
		    _currentSeedMoneyIndex,
		    new Vector2(272f , 39f),
		    _comboBoxSeedMoneyPos.position,
		    UIWidget.Pivot.Center,
		    Vector2.down * 2,
		    ChangeSeedMoney,
		    HideSeedMoneyComboBox,
		    320);
		    
		popup.ScrollTo(_currentSeedMoneyIndex);   
		// The arrow stays flipped while the list is open; both callbacks reset it.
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
        // Returns 0 before setup or on an empty list. Otherwise the index must be in range.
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
