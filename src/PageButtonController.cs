/*
 * Lays out numbered page buttons in groups of pageCount and moves the selection between pages and
 * groups. Set builds buttons for the group holding selectPage. Single steps restyle the existing
 * buttons, but crossing a group boundary destroys and rebuilds them. Every change goes through
 * UpdateCallback, which also starts the buttonDelay cool-down.
 */
using UnityEngine;

public class PageButtonController : MonoBehaviour
{
	public enum ePageDirection
	{
		LeftToRight,
		RightToLeft,
		TopToBottom,
		BottomToTop
	}

	public GameObject pageButtonPrefab;

	public GameObject pageRoot;

	public ePageDirection direction;

	public Vector2 buttonSize;

	public int buttonGap;

	public int pageCount = 10;

	public GameButton prevArrowButton;

	public GameButton prevBigArrowButton;

	public GameButton nextArrowButton;

	public GameButton nextBigArrowButton;

	public float buttonDelay = 0.5f;

	private int maxPageCount;

	/// <summary>
	/// One-based. Set leaves it as it is, so a new count shows the group of the previous selection.
	/// </summary>
	private int selectPage = 1;

	private System.Action<int> updateCallback;

	private System.DateTime lastUpdateTime = System.DateTime.MinValue;

	public void Set(int count, System.Action<int> callback)
	{
		// The buttons are rebuilt only when the count changes, but the callback is replaced on
		// every call.
		if (maxPageCount != count)
		{
			maxPageCount = count;
			DestroyPageItem();
			CreatePageItem();
		}
		updateCallback = callback;
	}

	public void Reset()
	{
		maxPageCount = 0;
		selectPage = 1;
		updateCallback = null;
		DestroyPageItem();
		UpdateArrowButton();
	}

	private void CreatePageItem()
	{
		// With pageCount 10, selectPage 13 and 15 pages, the offset is 12 / 10 × 10 = 10 and the
		// button count is min(5, 10) = 5. That gives buttons for pages 11 to 15.
		int pageOffset = (selectPage - 1) / pageCount * pageCount;
		int buttonCount = maxPageCount - pageOffset;
		buttonCount = System.Math.Min(buttonCount, pageCount);
		Vector2 startPosition = GetStartPosition(buttonCount);
		for (int i = 1; i <= buttonCount; i++)
		{
			GameObject obj = UnityEngine.Object.Instantiate(pageButtonPrefab);
			obj.transform.parent = pageRoot.transform;
			obj.transform.localScale = Vector3.one;
			obj.transform.localPosition = startPosition;
			obj.SetActive(value: true);
			int pageNumber = pageOffset + i;
			PageButtonCompnent.ePageButtonState state = ((selectPage == pageNumber) ? PageButtonCompnent.ePageButtonState.Select : PageButtonCompnent.ePageButtonState.None);
			obj.GetComponent<PageButtonCompnent>().SetButtonInfo(pageNumber, state, OnBtnPage);
			startPosition = GetNextPosition(startPosition);
		}
		UpdateArrowButton();
	}

	private void DestroyPageItem()
	{
		PageButtonCompnent[] pageButtons = pageRoot.GetComponentsInChildren<PageButtonCompnent>(includeInactive: true);
		for (int i = 0; i < pageButtons.Length; i++)
		{
			// Immediate destruction matters because CreatePageItem and later searches call
			// GetComponentsInChildren right away. Objects removed with Destroy would still be
			// found until the end of the frame.
			UnityEngine.Object.DestroyImmediate(pageButtons[i].gameObject);
		}
	}

	private void UpdateCallback(int page)
	{
		lastUpdateTime = System.DateTime.Now;
		updateCallback(page);
	}

	private void UpdatePage(int page)
	{
		selectPage = page;
		UpdateCallback(selectPage);
		UpdatePageButton();
		UpdateArrowButton();
	}

	private void UpdatePageButton()
	{
		PageButtonCompnent[] pageButtons = pageRoot.GetComponentsInChildren<PageButtonCompnent>(includeInactive: true);
		foreach (PageButtonCompnent pageButtonCompnent in pageButtons)
		{
			pageButtonCompnent.SetState((pageButtonCompnent.GetPage() != selectPage) ? PageButtonCompnent.ePageButtonState.None : PageButtonCompnent.ePageButtonState.Select);
		}
	}

	private void UpdateArrowButton()
	{
		if (prevArrowButton != null)
		{
			prevArrowButton.gameObject.SetActive(selectPage > 1);
		}
		if (prevBigArrowButton != null)
		{
			prevBigArrowButton.gameObject.SetActive(selectPage > pageCount);
		}
		if (nextArrowButton != null)
		{
			nextArrowButton.gameObject.SetActive(selectPage < maxPageCount);
		}
		if (nextBigArrowButton != null)
		{
			// Shown while pages exist past the current group's last page, for example 25 > 20 when
			// selectPage is 13 and pageCount is 10.
			nextBigArrowButton.gameObject.SetActive(maxPageCount > ((selectPage - 1) / pageCount + 1) * pageCount);
		}
	}

	private bool AvailableUpdatePage()
	{
		// The first click always passes because lastUpdateTime starts at MinValue. After that,
		// clicks within buttonDelay seconds of the last change are ignored.
		if (System.DateTime.Now.Subtract(lastUpdateTime).TotalSeconds > (double)buttonDelay)
		{
			return true;
		}
		return false;
	}

	private Vector2 GetStartPosition(int itemCount)
	{
		Vector2 zero = Vector2.zero;
		switch (direction)
		{
		case ePageDirection.LeftToRight:
			// For 3 buttons 100 wide with a gap of 10, x goes to −105, then −160, then −110. The
			// buttons land at −110, 0 and 110, centered on the root. buttonGap / 2 is integer
			// division.
			zero.x -= itemCount / 2 * (buttonSize.x + buttonGap) - buttonGap / 2;
			zero.x -= itemCount % 2 * ((buttonSize.x + buttonGap) / 2f);
			zero.x += buttonSize.x / 2f;
			break;
		case ePageDirection.RightToLeft:
			zero.x += itemCount / 2 * (buttonSize.x + buttonGap) - buttonGap / 2;
			zero.x += itemCount % 2 * ((buttonSize.x + buttonGap) / 2f);
			zero.x -= buttonSize.x / 2f;
			break;
		case ePageDirection.TopToBottom:
			zero.y += itemCount / 2 * (buttonSize.y + buttonGap) - buttonGap / 2;
			zero.y += itemCount % 2 * ((buttonSize.y + buttonGap) / 2f);
			zero.y -= buttonSize.y / 2f;
			break;
		case ePageDirection.BottomToTop:
			zero.y -= itemCount / 2 * (buttonSize.y + buttonGap) - buttonGap / 2;
			zero.y -= itemCount % 2 * ((buttonSize.y + buttonGap) / 2f);
			zero.y += buttonSize.y / 2f;
			break;
		}
		return zero;
	}

	private Vector2 GetNextPosition(Vector2 pos)
	{
		switch (direction)
		{
		case ePageDirection.LeftToRight:
			pos.x += buttonSize.x + (float)buttonGap;
			break;
		case ePageDirection.RightToLeft:
			pos.x -= buttonSize.x + (float)buttonGap;
			break;
		case ePageDirection.TopToBottom:
			pos.y -= buttonSize.y + (float)buttonGap;
			break;
		case ePageDirection.BottomToTop:
			pos.y += buttonSize.y + (float)buttonGap;
			break;
		}
		return pos;
	}

	public void OnBtnPage(int page)
	{
		if (AvailableUpdatePage())
		{
			UpdatePage(page);
		}
	}

	public void OnBtnNextPage()
	{
		if (AvailableUpdatePage() && selectPage < maxPageCount)
		{
			// At the last page of a group, such as 20, stepping forward jumps to the next group.
			if (selectPage % pageCount == 0)
			{
				OnBtnNextPage_Big();
			}
			else
			{
				UpdatePage(selectPage + 1);
			}
		}
	}

	public void OnBtnPrevPage()
	{
		if (AvailableUpdatePage() && selectPage > 1)
		{
			// At the first page of a group, such as 21, stepping back goes to the previous group
			// and lands on its last page, 20.
			if (selectPage % pageCount == 1)
			{
				OnBtnPrevPage_Big();
			}
			else
			{
				UpdatePage(selectPage - 1);
			}
		}
	}

	public void OnBtnNextPage_Big()
	{
		if (!AvailableUpdatePage())
		{
			return;
		}
		int groupLastPage = ((selectPage - 1) / pageCount + 1) * pageCount;
		if (maxPageCount > groupLastPage)
		{
			selectPage = groupLastPage + 1;
			UpdateCallback(selectPage);
			DestroyPageItem();
			CreatePageItem();
		}
	}

	public void OnBtnPrevPage_Big()
	{
		if (AvailableUpdatePage() && selectPage > pageCount)
		{
			// From page 13 with pageCount 10 this gives 10, the previous group's last page, so the
			// rebuilt group is pages 1 to 10.
			selectPage = (selectPage - 1) / pageCount * pageCount;
			UpdateCallback(selectPage);
			DestroyPageItem();
			CreatePageItem();
		}
	}
}
