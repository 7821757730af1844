/*
 * Quick-play settings popup for seed money and game type only, with no channel or tip handling.
 * SetPopupInfo must run first: it copies the lobby's seed list, labels the seed buttons and
 * selects both defaults. Seed money can also be chosen in a combo-box popup that calls back
 * ChangeSeedMoney on a pick and HideSeedMoneyComboBox on close. OK writes the seed index, the raw
 * game-type index and the seed amount to LobbyRoomListUI, then hides the popup.
 */
using System.Collections.Generic;
using UnityEngine;

public class PopupQuickPlaySetting_Tienlen : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public RidioButtonController seedMoneyButtons;
    public RidioButtonController gameTypeButtons;
    
    private long[] seedMoneyData;

    public void SetPopupInfo(int defaultSeed, int defaultGameType)
    {
        seedMoneyData = AllInOneLobbySceneManager.seedMoneyList.ToArray();

        List<string> seedMoneyText = new List<string>();
        foreach (long moneyType in AllInOneLobbySceneManager.seedMoneyList.ToArray())
        {
            seedMoneyText.Add(PKUtil.ToMoneyString(moneyType));
        }
        
        seedMoneyButtons.SetButtonText(seedMoneyText);
        seedMoneyButtons.OnBtnClick(defaultSeed);
        // Stores the seed index and shows its amount in the label. Save and GetSeedMoney read that
        // index.
        ChangeSeedMoney(defaultSeed);
        
        gameTypeButtons.OnBtnClick(defaultGameType);
    }

    private void Save()
    {
        LobbyRoomListUI.quickSetting_SeedMoney = _currentSeedMoneyIndex;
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

		// The list opens at the current index, 2 units below `_comboBoxSeedMoneyPos`, and reports
		// back through ChangeSeedMoney or HideSeedMoneyComboBox.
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
        // Returns 0 before setup or on an empty list. Otherwise the stored index must be in range.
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
        // Only this path saves; cancel and escape just hide.
        Save();
        Hide();
    }

    public void OnBtnCancel()
    {
        Hide();
    }
}
