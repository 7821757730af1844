/*
 * Fetches top-popup campaigns from the web API and shows those active for the current window
 * target. RecieveTopPopupData filters, copies and sorts the items by heavy, then passes each to
 * SetTopPopup. In ShowQueue mode, items are collected in _topPopUpDataList and ShowPopupFromLobby
 * shows one not yet seen. Seen ids are stored in PlayerPrefs and cleared once all have been shown
 * or the server reset time passes. In other modes, each eligible item is shown at once.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TopPopupManager : SingletonLazyLoadDontDestroy<TopPopupManager> 
{
	[SerializeField]
	public List<ToppopupItemData> _topPopUpDataList;
	
	public const string inCashShop = "INCASHSHOP";
	public const string iapShop = "IAPSHOP";
	public const string all = "ALL";
	
	private EConditionType _conditionType;
	
	/// <summary>
	/// Both key prefixes get the window target name appended, so each target keeps its own queue
	/// and last reset time.
	/// </summary>
	private const string lastRestTimePrefs ="P_S_LastRestTime";
	private const string itemShowedListPrefs = "P_S_ItemShowedList";
	
	private EWindowTarget _currentWindowTarget;
	
	void OnEnable()
	{
		
	}

	public void GetTopPopup(EWindowTarget WindowTarget)
	{
		// The list is replaced before the asynchronous request, and the callback fills it.
		_topPopUpDataList = new List<ToppopupItemData>();
		
		_currentWindowTarget = WindowTarget;
		
		MonoSingleton<WebAPIManager>.Instance.GetTopPopup(RecieveTopPopupData);
    }

	private void ShowPopupFromLobby()
	{
		var itemShowedListStr = PlayerPrefs.GetString (itemShowedListPrefs + _currentWindowTarget.ToString(), "");
		List<string> itemShowedList = new List<string>();
		
		try
		{
			// Missing or unreadable stored JSON is ignored and treated as an empty list.
			itemShowedList = JsonHelper.ListFromJson<string> (itemShowedListStr);
		}
		catch 
		{
		}
		
		List<ToppopupItemData> itemDataList = new List<ToppopupItemData> ();
		
		// itemDataList is the same object as _topPopUpDataList, so the removals below change the
		// collected items themselves.
		itemDataList = _topPopUpDataList;
		
		if (itemShowedList != null && itemShowedList.Count > 0)
		{
			foreach(var id in itemShowedList)
			{
				itemDataList.RemoveAll(x => x.objectId == id);
			}
		}
		else
		{
			itemShowedList = new List<string>();
		}
		
		if (itemDataList.Count > 0)
		{
			
			// Shows only the first unseen item, the one with the highest heavy after sorting, and
			// records its id as seen.
			var item = itemDataList[0];
			
			ShowBannerOrShop(item);
			
			itemShowedList.Add(item.objectId);
			
			itemShowedListStr = JsonHelper.ToJson<string>(itemShowedList.ToArray());
			
			PlayerPrefs.SetString(itemShowedListPrefs + _currentWindowTarget.ToString(), itemShowedListStr);
			
			itemDataList.Remove(item);
			
			// When nothing unseen is left, the seen list is cleared so the next call starts the
			// rotation again.
			if (itemDataList.Count == 0)
			{
				ResetQueue();
			}
		}
			
		PlayerPrefs.Save();
	}
	
	private void ResetQueue()
	{
			PlayerPrefs.DeleteKey(itemShowedListPrefs + _currentWindowTarget.ToString());
			// Stores the local reset moment, which the restTime check in RecieveTopPopupData
			// compares against.
			PlayerPrefs.SetString(lastRestTimePrefs + _currentWindowTarget.ToString(), System.DateTime.Now.ToString());
	}

	public void RecieveTopPopupData(eWepAPIResult result, object data)
	{

		if (result == eWepAPIResult.Fail)
        {
            return;
        }

		TopPopupData Tp = (TopPopupData)data;

		_conditionType = (EConditionType)Tp.conditionType;
		
		// In ShowQueue mode, nothing is shown if the last local reset was fewer than restTime
		// minutes ago; for example, restTime 60 with a reset 30 minutes ago returns early.
		if (_conditionType == EConditionType.ShowQueue)
		{
			var resetTimeStr = Tp.resetTime;

			try
			{
				if (resetTimeStr !=null)
				{
					// An empty stored time makes Parse throw, and the empty catch lets processing
					// continue without the reset checks.
					var lastRestTime = System.DateTime.Parse (PlayerPrefs.GetString(lastRestTimePrefs + _currentWindowTarget.ToString(),""));
					
					var sinceLastReset = System.DateTime.Now - lastRestTime;
					
					if (sinceLastReset.TotalMinutes < Tp.restTime)
					{
						return;
					}
					
					var resetTime = System.DateTime.Parse(resetTimeStr);
					
					var sinceServerReset = DateTime.Now - resetTime;
					
					// If the server reset time is in the past but later than the last local reset,
					// the seen list is cleared.
					if (sinceServerReset.TotalMinutes > 0 && sinceLastReset.TotalMinutes > sinceServerReset.TotalMinutes)
					{
						ResetQueue();
					}
				}
			}
			catch
			{}

		}
		
		var itemDataList = Tp.data;

		if (itemDataList.Count == 0)
		{
			return;
		}
		
		// Keeps only items for the current window target, so the copies below leave windowTarget
		// unset.
		itemDataList.RemoveAll( x => x.windowTarget != (int)_currentWindowTarget);
		

		var newItemDataList = new List<ToppopupItemData>();
		
		foreach( var item in itemDataList)
		{
			var newItem = new ToppopupItemData();
			newItem.active = item.active;
			newItem.clickTime = item.clickTime;
			newItem.destinationURL = item.destinationURL;
			newItem.displayCondition = item.displayCondition;
			newItem.startDate = item.startDate;
			newItem.endDate = item.endDate;
			newItem.gameTarget = item.gameTarget;
			newItem.heavy = item.heavy;
			newItem.objectId = item.objectId;
			newItem.imageURL = item.imageURL;
			newItem.popUpName = item.popUpName;
			newItem.showAgain = item.showAgain;

			newItemDataList.Add(newItem);
		}
		
		// Sorts by heavy from highest to lowest.
		newItemDataList.Sort(new ToppopupItemDataCamparer());

		foreach(var item in newItemDataList)
		{
			SetTopPopup(item);
		}
		
		if (_conditionType == EConditionType.ShowQueue)
		{
			ShowPopupFromLobby();
		}
		
	}
	
	private void SetTopPopup(ToppopupItemData item)

	{
		// An item counts only when active is 1 and the current time lies between its start and end
		// dates.
		if (item.active == 1)
		{
			DateTime currentTime = DateTime.Now;
			DateTime startTime = DateTime.Parse (item.startDate);
			DateTime endTime = DateTime.Parse (item.endDate);

			//조건 한가지 (조건은 여러가지일수도 있음).
			if (currentTime >= startTime && currentTime <= endTime)
			{
				
				int day = PlayerPrefs.GetInt ("Date:" + item.objectId.ToString(), 0);

				// On a new day of the year the show flag is set back to 1. For example, a stored
				// day of 40 and a current day of 41 allow the item to show again.
				if (currentTime.DayOfYear > day)
				{
					PlayerPrefs.SetInt ("Date:" + item.objectId.ToString(), currentTime.DayOfYear);
					PlayerPrefs.SetInt("toppopup_id:" + item.objectId.ToString(), 1);
				}
				else
				{
					PlayerPrefs.SetInt ("Date:" + item.objectId.ToString(), day);
				}
                
				if (PlayerPrefs.GetInt ("toppopup_id:" + item.objectId.ToString(), 1) == 1 )
				{
					// With displayCondition 1, the flag is cleared so the item shows at most once
					// per day.
					if (item.displayCondition == 1)
					{
						//표시 했으면 닫을때 다시 표시하지 않도록 flag off.
						PlayerPrefs.SetInt ("toppopup_id:" + item.objectId.ToString (), 0);
                    }

                    //표시할 타이밍을 조절함.
                    if (_conditionType != EConditionType.ShowQueue)                    {
					
						ShowBannerOrShop(item);

                    }
					else
					{

						_topPopUpDataList.Add(item);
					}
					

				}
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Without an image, the destination is compared case-insensitively with INCASHSHOP and IAPSHOP
	/// to open the shop. Any other destination shows nothing. With an image, the banner popup is
	/// shown.
	/// </summary>
	private void ShowBannerOrShop(ToppopupItemData item)
	{
		if (string.IsNullOrEmpty(item.imageURL))
		{
			if(string.IsNullOrEmpty(item.destinationURL))
			{
				return;
			}
		
		
			if (item.destinationURL.ToUpper() == TopPopupManager.inCashShop)
			{
				//buy item.
				OnBtnGoldCharge();
				return;
				
			}
			
			if (item.destinationURL.ToUpper() == TopPopupManager.iapShop)
			{
				OnBtnCashCharge();
				return;
				
			}
		}
		else
		{
			PopupUtil.ShowPopup<PopupTopPopup>().SetInfo(item);
		}
		
	}
	
	#region UI 버튼 클릭 이벤트 핸들러
	
	public void OnBtnGoldCharge()
	{
		// Hides any open shop popup before showing a new one.
		var popupShopAIO = PopupUtil.FindPopup<PopupShopAIO>();
		if (popupShopAIO != null)
		{
			popupShopAIO.Hide();
		}
		PopupUtil.ShowPopup<PopupShopAIO>();
		
	}
	
	public void OnBtnCashCharge()
	{
		var popupShopAIO = PopupUtil.FindPopup<PopupShopAIO>();
		if (popupShopAIO != null)
		{
			popupShopAIO.Hide();
		}
		PopupUtil.ShowPopup<PopupShopAIO>();
		
	}
	
	#endregion
}

public class ToppopupItemDataCamparer:IComparer<ToppopupItemData>
{
	public int Compare(ToppopupItemData A , ToppopupItemData B)
	{
		// Returns a negative value when A is heavier, so Sort puts the higher weight first; equal
		// weights return 0 and List.Sort keeps no order among them.
		if (A.heavy < B.heavy) return +1;
		if (A.heavy > B.heavy) return -1;
		
		return 0;
	}
}
