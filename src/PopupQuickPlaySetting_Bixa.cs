/*
 * Quick-play settings popup with only seed money and game type. SetPopupInfo must run first: it
 * copies the lobby's seed list, selects the defaults and registers an empty game-type callback.
 * Seed money can also be chosen from a combo-box popup that reports back through ChangeSeedMoney
 * and HideSeedMoneyComboBox. OK copies the selections to static fields on LobbyRoomListUI; cancel
 * and escape close without saving.
 */
using System.Collections.Generic;
using UnityEngine;

public class PopupQuickPlaySetting_Bixa : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public RidioButtonController seedMoneyButtons;
    public RidioButtonController gameTypeButtons;
    
    private long[] seedMoneyData;

    private int currentChannelType = 0;
    public void SetPopupInfo(int defaultSeed, int defaultGameType , int channelType)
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
        // Sets the stored seed index and its label. Save and GetSeedMoney read this index.
        ChangeSeedMoney(defaultSeed);
        
        gameTypeButtons.OnBtnClick(defaultGameType);
        
        gameTypeButtons.RegisterCallback(ChangeGameType);
    }

    public void ChangeGameType(int index)
    {
    }

    private void Save()
    {
        LobbyRoomListUI.quickSetting_SeedMoney = _currentSeedMoneyIndex;
        // The game-type button index is stored unchanged, with no offset.
        LobbyRoomListUI.quickSetting_GameType = gameTypeButtons.GetSelectIndex();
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

		// Opens the list at the current index, 2 units below `_comboBoxSeedMoneyPos`. A pick calls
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
		// The arrow is flipped while the list is open and reset by either callback.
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
        // Returns 0 when SetPopupInfo has not run or the list is empty. Otherwise the index must
        // lie within the list.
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
        // Saves before hiding, so only OK keeps the choices.
        Save();
        Hide();
    }

    public void OnBtnCancel()
    {
        Hide();
    }
}
