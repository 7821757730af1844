/*
 * Keeps the bet entries shown in an infinite list. `SetInfo` and `AddItemToList` copy each
 * incoming `UserBetting` into `userBettingsBoxList`, and `MakeMyBetHistoryBoxList` rebuilds the
 * table and toggles the empty placeholder. Once five or more entries are stored, a single add is
 * inserted at position 0 of the existing table instead of rebuilding it. `Hide` clears only the
 * table, while `ClearBetList` also empties the stored lists.
 */
using UnityEngine;
using System.Collections.Generic;

public class TaiXiuUserBettingListUI : MonoBehaviour
{
	public InfiniteListPopulator infiniteList;
	public GameObject emptyItem;
	/// <summary>
	/// `SetInfo` and short-list adds assign it the same instance as `userBettingsBoxList`. `Hide`
	/// replaces it with a new list, which ends that sharing.
	/// </summary>
	List<UserBetting> myUserBettingItemList = new List<UserBetting>();
    List<UserBetting> userBettingsBoxList = new List<UserBetting>();
	void OnEnable()
	{
		SortTabIconNLable();
	}

	/// <summary>
	/// Appends rather than replaces, so calling it twice keeps the earlier entries. Each entry is
	/// copied into a new object. A null list returns without touching the table.
	/// </summary>
	public void SetInfo(List<UserBetting> myUserBetList)
	{
		if (myUserBetList == null)
		{
			return;
		}
        foreach (var userBet in myUserBetList)
        {
            UserBetting taixiuUserBetting = new UserBetting();
            taixiuUserBetting.name = userBet.name;
            taixiuUserBetting.type = userBet.type;
            taixiuUserBetting.money = userBet.money;
            taixiuUserBetting.betTime = userBet.betTime;
            userBettingsBoxList.Add(taixiuUserBetting);
        }
        myUserBettingItemList = userBettingsBoxList;
        MakeMyBetHistoryBoxList(myUserBettingItemList);
	}

	public void AddItemToList(UserBetting userBetting)
	{
        // Activating the object runs `OnEnable`, which re-sorts the labels.
        if (!gameObject.activeInHierarchy) gameObject.SetActive(true);
        UserBetting taixiuUserBetting = new UserBetting();
        taixiuUserBetting.name = userBetting.name;
        taixiuUserBetting.type = userBetting.type;
        taixiuUserBetting.money = userBetting.money;
        taixiuUserBetting.betTime = userBetting.betTime;
        userBettingsBoxList.Add(taixiuUserBetting);
        // The first four adds each rebuild the whole table. From the fifth stored entry onward,
        // only the new copy is inserted at index 0.
        if (userBettingsBoxList.Count >= 5)
        {
            infiniteList.AddData(0, taixiuUserBetting);
        }
        else
        {
            myUserBettingItemList = userBettingsBoxList;
            MakeMyBetHistoryBoxList(myUserBettingItemList);
        }
    }

	/// <summary>
	/// Rebuilds from the stored list before showing. `Reveal` shows the object without rebuilding.
	/// </summary>
	public void Show()
	{
		MakeMyBetHistoryBoxList(myUserBettingItemList);
		gameObject.SetActive(true);

	}

	public void Reveal()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
        infiniteList.Clear();
        // After Hide, Show displays an empty list until SetInfo or a short-list
        // add sets it again.
        myUserBettingItemList = new List<UserBetting>();
    }

    public void MakeMyBetHistoryBoxList(List<UserBetting> list)
    {
        // The list must be non-null. The placeholder appears only when it is empty.
        emptyItem.SetActive(list.Count == 0);
        infiniteList.InitTableView(list);
    }
    public void ClearBetList()
    {
        infiniteList.Clear();
        userBettingsBoxList.Clear();
        myUserBettingItemList.Clear();
    }

	public void SortTabIconNLable()
	{
		// The `true` argument includes inactive children, so hidden labels are repositioned as
		// well. This runs on every enable.
		var widgetLabelSet = GetComponentsInChildren<WidgetLabelSet>(true);

		foreach (var labelSet in widgetLabelSet)
		{
			var label = labelSet.GetComponent<UILabel>();
			if (label != null)
			{
				labelSet.SortPosition(label);
			}
		}
	}
}
