/*
 * Shows a room's player list as a pop-up next to a given transform. It fills one item per player,
 * hides the spare items, sizes the background to the player count, and aligns the panel and arrow
 * with the transform. CheckHide closes it only for the room last shown.
 */
using System.Collections.Generic;
using UnityEngine;

public class LobbyRoomPlayerListUI : MonoBehaviour
{
    public UIPanel panel;
    public UISprite backgroundImage;
    public UISprite arrowImage;
    public List<LobbyRoomPlayerItem> roomPlayerItemList = new List<LobbyRoomPlayerItem>();

	private RoomItemInfo roomInfo;
	private const int ITEM_HEIGHT = 40;
	private const int ITEM_GAP = 7;

    public void Show(RoomItemInfo itemInfo, Transform trans)
    {
		if(itemInfo == null)
		{
			SELRATRA.Logger.Error("LobbyRoomPlayerListUI.Show itemInfo is null");
			return;
		}

		if(trans == null)
		{
			SELRATRA.Logger.Error("LobbyRoomPlayerListUI.Show trans is null");
			return;
		}

		this.roomInfo = itemInfo;

		int i;
		// Items are indexed directly, so roomPlayerItemList needs at least as many entries as
		// playerInfos.
		for(i = 0; i < itemInfo.playerInfos.Count; ++i)
		{
			roomPlayerItemList[i].SetInfo(itemInfo.playerInfos[i]);
			roomPlayerItemList[i].Show();
		}

		for(; i < roomPlayerItemList.Count; ++i)
		{
			roomPlayerItemList[i].Hide();
		}

		CaculateSize(itemInfo.playerInfos.Count, trans);
		this.panel.gameObject.SetActive(true);
    }

	public void Hide()
	{
		this.panel.gameObject.SetActive(false);
	}

	public void CheckHide(string roomID)
	{
		if(roomInfo != null && roomInfo.roomID == roomID)
		{
			Hide();
		}
	}

	private void CaculateSize(int count, Transform trans)
	{
		// For example, three players give (40 + 7) * 3 + 25 = 166.
		backgroundImage.height = (ITEM_HEIGHT + ITEM_GAP) * count + 25;
		// Above world y -0.35 the panel is raised by the arrow height, otherwise by the background
		// height minus the arrow height. The arrow gets -move so it stays level with the
		// transform.
		int move = trans.position.y > -0.35f ? arrowImage.height : backgroundImage.height - arrowImage.height;

		Vector3 tempPos = transform.position;
		tempPos.y = trans.position.y;
		transform.position = tempPos;

		transform.localPosition += Vector3.up * move;
		arrowImage.transform.localPosition = new Vector3(5, -move, 0);
	}
}
