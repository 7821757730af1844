/*
 * Shows a horizontal NGUI scroll view of shop items that pages one cell at a time. Show lays out
 * the grid and subscribes OnCenter and FinishDrag, and Hide removes those handlers again. Every
 * move reads the current start index from the panel's x offset, springs the panel to a whole-cell
 * position and then refreshes the next and previous buttons. Hide destroys the items held in
 * _listGame, clears the dictionary and deactivates the object.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class AIOShopSelectMode : MonoBehaviour, IGameSelectMode
{
	public ShopItem _gameItem;
	public UIGrid grid;
	
	public GameButton _moveNext;
	public GameButton _movePrevious;

	public UICenterOnChildExtend _uiCenter;
	public UIScrollView scrollview;

	Dictionary<GameType, ShopItem> _listGame = new Dictionary<GameType, ShopItem>();
	/// <summary>
	/// The number of cells visible at once; when the grid has no more children than this, paging
	/// and button updates are skipped.
	/// </summary>
	int _fitItem = 3;

	public void Show()
	{
		gameObject.SetActive(true);
		grid.Reposition();
		if(_uiCenter)
		{
			_uiCenter.Recenter();
			_uiCenter.onCenter += OnCenter;
		}
		
		scrollview.onDragFinished += FinishDrag;

		OnCenter();
	}

	void OnCenter(GameObject o = null)
	{
		if(grid && grid.transform.childCount <= _fitItem) 
            return;

		var firstStartIndex = 0f;
		// Last valid start index: 7 children with 3 visible gives 4.
		var lastStartIndex = grid.transform.childCount - _fitItem;
		var startIndex = firstStartIndex;
		// The panel moves left as the list scrolls, so the offset is negated. For example, x =
		// -230 with a cellWidth of 100 gives 2.3, which rounds to start index 2.
		startIndex = Mathf.RoundToInt(-scrollview.panel.cachedGameObject.transform.localPosition.x / grid.cellWidth);
		// Next is enabled only while more cells lie beyond the visible window, and previous only
		// while the window is past the first cell.
		_moveNext.SetState(startIndex < lastStartIndex ? GameButton.State.Normal : GameButton.State.Disable);
		_movePrevious.SetState(startIndex > firstStartIndex ? GameButton.State.Normal : GameButton.State.Disable);
	}

	[ContextMenu("enable")]
	public void OnMoveNext()
	{
		if(grid && grid.transform.childCount <= _fitItem) 
            return;

		var firstStartIndex = 0f;
		var lastStartIndex = grid.transform.childCount - _fitItem;
		var startIndex = firstStartIndex;
		startIndex = Mathf.RoundToInt(-scrollview.panel.cachedGameObject.transform.localPosition.x / grid.cellWidth);

		startIndex += 1;
		// The clamp keeps the window inside the list. With 7 children, start index 4 plus 1 gives
		// 5, which clamps back to 4, so the panel stays put.
		startIndex = Mathf.Clamp(startIndex, firstStartIndex, lastStartIndex);
		var _pos = new Vector3(-grid.cellWidth * startIndex, 0, 0);
		// The spring's finish runs FinishDrag, which snaps the panel again and refreshes the
		// buttons.
		SpringPanel.Begin(scrollview.panel.cachedGameObject, _pos, 8f).onFinished += FinishDrag;;
	}

	public void OnMovePrevious()
	{
		if(grid && grid.transform.childCount <= _fitItem) 
            return;

		var firstStartIndex = 0f;
		var lastStartIndex = grid.transform.childCount - _fitItem;
		var startIndex = firstStartIndex;
		startIndex = Mathf.RoundToInt(-scrollview.panel.cachedGameObject.transform.localPosition.x / grid.cellWidth);

		startIndex -= 1;
		startIndex = Mathf.Clamp(startIndex, firstStartIndex, lastStartIndex);
		var _pos = new Vector3(-grid.cellWidth * startIndex, 0, 0);
		SpringPanel.Begin(scrollview.panel.cachedGameObject, _pos, 8f).onFinished += FinishDrag;;
	}

	public void FinishDrag()
	{
		if(grid && grid.transform.childCount <= _fitItem) 
            return;

		var firstStartIndex = 0f;
		var lastStartIndex = grid.transform.childCount - _fitItem;
		var startIndex = firstStartIndex;
		startIndex = Mathf.RoundToInt(-scrollview.panel.cachedGameObject.transform.localPosition.x / grid.cellWidth);
		var _pos = new Vector3(-grid.cellWidth * startIndex, 0, 0);

		// After a drag, the panel is snapped to the nearest whole-cell offset.
		SpringPanel.Begin(scrollview.panel.cachedGameObject, _pos, 8f);

		OnCenter();
	}
	public void ShowGameItem(GameType type)
	{
	}
	public void Hide()
	{
		if(_uiCenter)
		{
			_uiCenter.onCenter -= OnCenter;	
		}
		
		scrollview.onDragFinished -= FinishDrag;

		foreach(var item in _listGame)
		{
			// Items are destroyed at once rather than at the end of the frame.
			DestroyImmediate(item.Value.gameObject);
		}
		_listGame.Clear();
		this.gameObject.SetActive(false);
	}
}
