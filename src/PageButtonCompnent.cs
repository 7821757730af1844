/*
 * One page-number button. It has separate normal and selected labels, sprite and clickable state,
 * and reports its page to the callback given in SetButtonInfo.
 */
using UnityEngine;

public class PageButtonCompnent : MonoBehaviour
{
	public enum ePageButtonState
	{
		None,
		Select
	}

	public string normalImageName = "";

	public string selectImageName = "";

	public GameButton gameButton;

	public UISprite buttonImage;

	public UILabel pageText_Normal;

	public UILabel pageText_Select;

	private int page = 1;

	private System.Action<int> buttonCallback;

	public void SetButtonInfo(int page, ePageButtonState state, System.Action<int> callback)
	{
		this.page = page;
		buttonCallback = callback;
		// The page is stored before the state is applied because SetState writes it into the
		// visible label.
		SetState(state);
	}

	public void SetState(ePageButtonState state)
	{
		switch (state)
		{
		case ePageButtonState.None:
			pageText_Normal.gameObject.SetActive(value: true);
			pageText_Select.gameObject.SetActive(value: false);
			pageText_Normal.text = page.ToString();
			buttonImage.spriteName = normalImageName;
			if (gameButton != null)
			{
				gameButton.SetState(GameButton.State.Normal);
			}
			break;
		// The selected page's GameButton is set to Disable, so the current page cannot be picked
		// again.
		case ePageButtonState.Select:
			pageText_Normal.gameObject.SetActive(value: false);
			pageText_Select.gameObject.SetActive(value: true);
			pageText_Select.text = page.ToString();
			buttonImage.spriteName = selectImageName;
			if (gameButton != null)
			{
				gameButton.SetState(GameButton.State.Disable);
			}
			break;
		}
	}

	public int GetPage()
	{
		return page;
	}

	public void OnBtnClick()
	{
		// Fails if SetButtonInfo has not given a callback yet.
		buttonCallback(page);
	}
}
