/*
 * Builds a scrollable popup listing channel players sorted by game money, lets the user select one
 * row and sends an invite for that player. The caller passes the player list through SetData
 * before Start runs, because Start builds the rows only once from whatever has been collected.
 * Each row is a clone of a hidden prefab, stacked downward by the prefab's row spacing. A single
 * shared highlight sprite is moved onto whichever row is selected, and the invite button reads the
 * selected row's data.
 */
using System.Collections.Generic;

using UnityEngine;

using Com.Evlerel.Cydazo.Protocol.Common;

public class PopupListViewer_Player :MonoBehaviour
{

    /// <summary>
    /// Extra vertical gap added below each row's background height to get the distance between
    /// rows.
    /// </summary>
    public const float PadY = 8f;
    public UISprite _bg;
    public UILabel _nickName;
    public UILabel _money;

    public ChannelUserInfo _data;



    public float GetSpaceY()
    {
        // With a background height of 40, the next row starts 48 units lower.
        return _bg.height + PadY;
    }

    public void SetData(ChannelUserInfo data, int index)
    {
        _data = data;

        _nickName.text = _data.Nickname;
        _money.text = PKUtil.ToMoneyString(_data.GameMoney);
        // Alternates the row background by parity: index 0 gives Img_BlueList_1, index 1 gives _2,
        // index 2 gives _1 again.
        _bg.spriteName = string.Format("Img_BlueList_{0}", index % 2 + 1);
    }

    public void SetSelect( UISprite selectSprite )
    {

        selectSprite.gameObject.SetActive(true);

        // Reparenting moves the one shared highlight onto this row, so only one row can look
        // selected at a time.
        selectSprite.transform.parent = this.transform;

        PKUtil.SetLocalPosition(selectSprite, _bg.transform.localPosition);
    }
    public void CancleSelect()
    {

    }

}

public class PopupViewerList : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    private List<ChannelUserInfo> _playerDataList = new List<ChannelUserInfo>();
    private List<PopupListViewer_Player> _itemList = new List<PopupListViewer_Player>();

    public PopupListViewer_Player _itemPrefab;
    public UIPanel _playerListPanel;
    public UIScrollView _scrollView;

    private PopupListViewer_Player _selectedItem;
    public UISprite _selectSprite;

    public void SetData(List<ChannelUserInfo> playerDataList )
    {
        
        if (playerDataList != null)
        {
            // Entries are appended without clearing, so repeated calls accumulate players.
            _playerDataList.AddRange(playerDataList);
        }

        _playerDataList.Sort(
            delegate(ChannelUserInfo a, ChannelUserInfo b)
            {
                // Arguments are swapped to sort descending, so the richest player gets the top
                // row.
                return b.GameMoney.CompareTo(a.GameMoney);
            });
    }

    void Start()
    {
        _selectedItem = null;

        // The prefab stays in the scene as the template and position anchor, so it is hidden
        // rather than destroyed.
        _itemPrefab.gameObject.SetActive(false);

        for (int i = 0; i < _playerDataList.Count; i++)
        {
            AddItem(_playerDataList[i]);
        }

        CancleSelect();
    }

    private void AddItem( ChannelUserInfo playerData)
    {


        int itemCount = _itemList.Count;
        
        PopupListViewer_Player newItem = PKUtil.Clone<PopupListViewer_Player>(_itemPrefab);
        newItem.gameObject.SetActive(true);

        Vector3 localPos = _itemPrefab.transform.localPosition;
        // Each new row sits one spacing lower than the last; the prefab's position is row 0.
        localPos.y -= _itemPrefab.GetSpaceY() * itemCount;

        PKUtil.SetLocalPosition(newItem, localPos);

        newItem.SetData( playerData , itemCount);

        _itemList.Add(newItem);
    }



    public void CancleSelect()
    {
        OnBtnItem(null);
    }
    public void OnBtnItem( PopupListViewer_Player item )
    {


        _selectSprite.gameObject.SetActive(false);

        // Tapping the already selected row counts as a toggle and leaves nothing selected.
        bool bForceCancle = item == _selectedItem;

        if (null != _selectedItem)
        {
            _selectedItem.CancleSelect();
            _selectedItem = null;
        }

        if( null == item || bForceCancle)
        {

            return;
        }

        _selectedItem = item;
        _selectedItem.SetSelect(_selectSprite);
    }

    public void OnBtnInvite()
    {

        // Without a selection the popup still closes, but no invite is sent.
        if( null != _selectedItem && _selectedItem._data != null)
        {

            PlayerInviteToS infoC = new PlayerInviteToS();
            infoC.OtherCydazoId = _selectedItem._data.CydazoId;
            infoC.OtherNickname = _selectedItem._data.Nickname;

            SELRATRANetworkSender.Send(infoC, "");
        }

        this.Hide();
    }

	public void OnBtnCancle()
	{
		this.Hide();
	}

    public void OnReceiveEscape()
    {
        this.Hide();
    }
}
