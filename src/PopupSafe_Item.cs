/*
 * Drives one amount button in the safe popup. PopupSafe calls SetData to give each item a shared
 * callback, the amount, the list of all sibling items and the owning PopupSafe. The item then
 * picks its icon from _index and becomes clickable by comparing its pack level with the safe's
 * current pack type. A click in OnBtn leads to one of three things: an unlock prompt, the gold
 * input popup, or a toggle. The toggle reports the amount through the callback and updates the
 * _isSelected flags across the shared list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PopupSafe_Item : GameButton
{
    /// <summary>
    /// Read only for the input button, when a toggle parses its text into _money.
    /// </summary>
    public UIInput _moneyInput;
    [HideInInspector]
    public bool IsInputButton = false;

    /// <summary>
    /// Amount reported when the item is selected; -1 marks the button that opens gold entry instead
    /// of giving a fixed amount.
    /// </summary>
    private long _money;

    public enum SafeboxLevel
    {
        Free        = 0,
        Silver      = 1,
        Premium     = 2,
    }

    public enum SafeboxButtonState
    {
        Available       = 0,
        SilverRequired  = 1,
        PremiumRequired = 2,
    }

    public UISprite _iconImage;
    public UILabel _moneyText;

    /// <summary>
    /// Checked first in OnBtn: any value other than Available sends the click to AskUnlock.
    /// </summary>
    public SafeboxButtonState _currentButtonState;
    public Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType _currentSafeboxItemLevel;

    public bool _isSelected;
    public int _index;

    /// <summary>
    /// Receives the chosen amount; every call in this class passes reset as true, and deselecting
    /// passes 0.
    /// </summary>
    public delegate void ItemClickCallback(long money, bool reset);
    ItemClickCallback _callback;

    /// <summary>
    /// Shared with all sibling items, so selection changes made here also change their _isSelected
    /// flags.
    /// </summary>
    List<PopupSafe_Item> _btnMoneyItemList;

    PopupSafe _safeBox;

    void OnEnable()
    {
        
    }

    /// <summary>
    /// _index must be set before this call because the icon switch reads it; an index outside 0 to
    /// 5 keeps whatever sprite the item already had. SetDisplayState runs after _safeBox is stored
    /// because it dereferences it.
    /// </summary>
    public void SetData(ItemClickCallback callback, long money, List<PopupSafe_Item> btnMoneyItemList, 
                        Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType SafeType, PopupSafe safeBox)
    {
        _safeBox = safeBox;
        _currentSafeboxItemLevel = SafeType;
        _btnMoneyItemList = btnMoneyItemList;
        _callback = callback;
        _money = money;

        _moneyText.text = PKUtil.ToMoneyString(money);


        SetUIState(SafeType);

        SetDisplayState();

        switch (_index)
        {
            case 0:
                _iconImage.spriteName = "ico_gold1000k";
                _iconImage.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
                break;
            case 1:
                _iconImage.spriteName = "ico_gold5000k";
                _iconImage.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
                break;
            case 2:
                _iconImage.spriteName = "ico_gold10000k";
                _iconImage.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                break;
            case 3:
                _iconImage.spriteName = "ico_gold50000k";
                _iconImage.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                break;
            case 4:
                _iconImage.spriteName = "ico_gold100000k";
                _iconImage.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                break;
            case 5:
                _iconImage.spriteName = "ico_gold500000k";
                _iconImage.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                break;
        }

        // Runs after the switch so the -1 marker overrides any index icon. This is the only place
        // IsInputButton is set to true, and nothing sets it back to false.
        if (money == -1)
        {
            _iconImage.spriteName = "ico_goldenter";
            _iconImage.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
            _moneyText.text = "Enter Gold";
            IsInputButton = true;
        }
    }

    public void SetDisplayState()
    {
        // Enum values are compared as integers: an item whose level value is 1 stays clickable
        // when the safe's value is 1 or higher and is disabled at 0.
        if ((int)_currentSafeboxItemLevel <= (int)_safeBox._currentSafeBoxType)
        {
            SetClickable(true);
            return;
        }

        SetClickable(false);
    }

    public void SetUIState(Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType state)
    {
    }

    public void OnBtn()
    {
        // A locked button never reaches the input or toggle paths, even when it is the input
        // button.
        if (_currentButtonState != SafeboxButtonState.Available)
        {
            AskUnlock();
        }
        else if (IsInputButton)
        {
            InputGold();
        }
        else
        {
            UpdateChangedGold();
        }
    }

    void InputGold()
    {
        // Marks this item selected and clears the others before the input popup opens. The popup
        // gets the same callback and safe, so the amount it reports goes through the shared
        // callback.
        DisableOtherButton();
		PopupSafeInputGold form = PopupUtil.ShowPopup<PopupSafeInputGold> (null, false);
        form.SetData(_callback, _safeBox);
    }

    void AskUnlock()
    {
        // Each branch offers the next pack above the item's current level, and the
        // Silver-to-Premium case passes an extra true flag. Any other combination falls through
        // with no prompt.
        if (_currentButtonState == SafeboxButtonState.SilverRequired &&
                _currentSafeboxItemLevel == Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Free)
        {
            _safeBox.AskPurchase(Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Silver);
        }
        else if (_currentButtonState == SafeboxButtonState.PremiumRequired &&
                _currentSafeboxItemLevel == Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Free)
        {
            _safeBox.AskPurchase(Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Premium);
        }
        else if (_currentButtonState == SafeboxButtonState.PremiumRequired &&
                _currentSafeboxItemLevel == Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Silver)
        {
            _safeBox.AskPurchase(Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Premium, true);
        }
    }

    void UpdateChangedGold()
    {
        if (_callback != null)
        {
            // Toggle: an unselected item reports its amount (the typed value for the input
            // button), and a selected one reports 0 to clear the choice. The callback fires before
            // the flags change, so _isSelected still holds the old state here.
            if(!_isSelected)
            {
                if (IsInputButton &&
                _moneyInput != null)
                {
                    _money = System.Int64.Parse(_moneyInput.value);
                }
                _callback(_money, true);
            }
            else
            {
                long money = 0;
                _callback(money, true);
            }
            
        }

        // Same test as above: selecting marks this item and clears the others, while deselecting
        // clears this one and recomputes the clickable state of every item.
        if(!_isSelected)
        {
            DisableOtherButton();
        }
        else 
        {
            ResetAllButton();
        }
    }

    void DisableOtherButton()
    {
        _isSelected = true;
        foreach (var item in _btnMoneyItemList)
        {
            // Locked siblings keep their flag untouched, and the GameObject comparison skips this
            // item itself.
            if (item.gameObject != gameObject && item._currentButtonState == SafeboxButtonState.Available)
            {
                item._isSelected = false;
            }
        }
    }

    void ResetAllButton()
    {
        _isSelected = false;
        foreach (var item in _btnMoneyItemList)
        {
            // Recomputes clickability for all items in the list, this one included.
            item.SetDisplayState();
        }
    }

    public void SetClickable(bool canClick)
    {
        if (canClick)
        {
            SetState(State.Normal);
        }
        else
        {
            SetState(State.Disable);
        }
    }

    public void ChangeImage(bool isDeposit)
    {

    }
}
