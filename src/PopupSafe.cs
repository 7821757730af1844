/*
 * Fills the safe popup from the server's SafeMoneyInfo: gold in the safe and in hand, today's use
 * count, and a grid of amount buttons built once and kept across updates. Each button gets
 * SetChangeMoney as its callback, and that method holds the one amount that deposit and withdraw
 * send to the lobby scene. Each new info resets that amount to zero and clears every button's
 * selection. A higher tier is bought through a message popup whose confirm sends a consume request
 * for that tier's product.
 */
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;
using UpgradePackType = Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType;

/// <summary>
/// The safe: gold kept in it, one button per preset amount plus one for a typed amount, deposit
/// and withdraw of the chosen amount. Amounts above the safe's tier ask to buy the tier that
/// holds them.
/// </summary>
public class PopupSafe : PopupBase, IEscapeSignalReceiver
{
    public UILabel safeMoneyText;
    public UILabel myMoneyText;
    public UILabel useCountText;
    public UILabel changeMoneyText;
    public UIGrid _grid;
    public PopupSafe_Item _itemPrefab;

    public UpgradePackType _currentSafeBoxType;

    SafeMoneyInfo _info;
    List<PopupSafe_Item> _items = new List<PopupSafe_Item>();
    long _changeMoney;

    public void SetPopupInfo(SafeMoneyInfo info)
    {
        _info = info;
        _currentSafeBoxType = info.CurrentSafeType;
        SetChangeMoney(0, true);
        ShowMoney();
        // Buttons are built only on the first call; later calls keep them, with the states they
        // got then, until RemoveListItem clears the list.
        if (_items.Count > 0)
        {
            return;
        }

        // A copy is sorted by Order, so the server's list keeps its order.
        List<SafeMoneyInfo.Types.SafeMoneyDenomination> denominations = new List<SafeMoneyInfo.Types.SafeMoneyDenomination>(info.DenominationItems);
        denominations.Sort((a, b) => a.Order.CompareTo(b.Order));
        foreach (var denomination in denominations)
        {
            AddItem(denomination.GoldValue, GetButtonState(denomination.SafeType));
        }
        // -1 makes the button for a typed amount.
        AddItem(-1, PopupSafe_Item.SafeboxButtonState.Available);
        _grid.Reposition();
    }

    public void UpdateSafeMoneyInfo(int safeType, long changeMoney, SafeMoneyInfo info)
    {
        _info = info;
        SetChangeMoney(0, true);
        ShowMoney();
        foreach (PopupSafe_Item item in _items)
        {
            item._isSelected = false;
            item.SetDisplayState();
        }
    }

    public void RemoveListItem()
    {
        foreach (PopupSafe_Item item in _items)
        {
            DestroyImmediate(item.gameObject);
        }
        _items.Clear();
    }

    /// <summary>
    /// Offers the tier's upgrade product; the purchase is paid in Oncash like the gold box.
    /// </summary>
    public void AskPurchase(UpgradePackType safeType, bool isUpgrade = false)
    {
        SafeMoneyInfo.Types.Product product = null;
        // If several products share this tier the last one wins; if none does, nothing is asked.
        foreach (var upgradeItem in _info.UpgradeItems)
        {
            if (upgradeItem.SafeType == safeType)
            {
                product = upgradeItem;
            }
        }
        if (product == null)
        {
            return;
        }

        string message = string.Format(CompactExtend.Translate(isUpgrade ? "@PopupSafe_AskUpgrade" : "@PopupSafe_AskPurchase"), safeType, PKUtil.ToMoneyString(product.Item.PayPrice));
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), message, string.Empty, CompactExtend.Translate("@Popup_No"), () =>
        {
            ConsumeRequest request = new ConsumeRequest();
            request.ProductId = product.Item.ProductId;
            request.StoreType = "2";
            SELRATRANetworkSender.Request(request, "", 2000, 3);
        });
    }

    public void OnBtnDeposit()
    {
        // Deposit sends type 0, withdraw sends type 1.
        ReqUpdateSafeMoney(0);
    }

    public void OnBtnWithdraw()
    {
        ReqUpdateSafeMoney(1);
    }

    public void OnBtnChangePassword()
    {
        PopupUtil.ShowPopup<PopupSafeChangePassword>().ResetAll();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }

    void ReqUpdateSafeMoney(int type)
    {
        // A zero amount, as after every reset, sends nothing, so a button pick or a typed amount
        // must come first.
        if (_changeMoney > 0)
        {
            LobbySceneManager.Instance.ReqUpdateSafeMoney(type, _changeMoney);
        }
    }

    void AddItem(long money, PopupSafe_Item.SafeboxButtonState buttonState)
    {
        PopupSafe_Item item = PKUtil.Clone(_itemPrefab, _grid.transform);
        item.gameObject.SetActive(true);
        // The index is the item's position in _items; it is set before the add, so the first item
        // gets 0.
        item._index = _items.Count;
        item._currentButtonState = buttonState;
        _items.Add(item);
        item.SetData(SetChangeMoney, money, _items, _currentSafeBoxType, this);
    }

    PopupSafe_Item.SafeboxButtonState GetButtonState(UpgradePackType itemSafeType)
    {
        // Tiers compare by enum value: a tier at or below the current one is usable. Above it, the
        // button asks for Silver, or Premium for any other tier.
        if (itemSafeType <= _currentSafeBoxType)
        {
            return PopupSafe_Item.SafeboxButtonState.Available;
        }
        return itemSafeType == UpgradePackType.Silver ? PopupSafe_Item.SafeboxButtonState.SilverRequired : PopupSafe_Item.SafeboxButtonState.PremiumRequired;
    }

    void SetChangeMoney(long money, bool reset)
    {
        // The amount replaces the previous one rather than adding to it.
        _changeMoney = money;
        changeMoneyText.text = PKUtil.ToMoneyString(money);
    }

    void ShowMoney()
    {
        safeMoneyText.text = PKUtil.ToMoneyString(_info.SafeMoney);
        myMoneyText.text = PKUtil.ToMoneyString(MyInfo.Instance.GameMoney);
        useCountText.text = string.Format("{0}/{1}", _info.TodayUseCount, _info.TodayMaxCount);
    }
}
