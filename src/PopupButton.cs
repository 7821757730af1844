/*
 * A button that swaps child objects for normal, select and disabled looks. It plays a sound on
 * press and can add a press-scale effect. SetState drives both the visuals and the collider. It
 * first runs Initialize, so it works even when called before Awake.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class PopupButton : UIEventTrigger
{
	public enum State
	{
		Normal,
		Select,
		Disable,
		Down
	}

	public GameObject normalButton;

	public GameObject selectButton;

	public GameObject disableButton;

	public Vector2 selectScale = new Vector2(1.2f, 1.2f);

	public State buttonState;

	public string clickSound = "click";

	private BoxCollider btnCollider;

	private bool isInitialized;

	private void Awake()
	{
		Initialize();
	}

	private void Initialize()
	{
		if (isInitialized)
		{
			return;
		}
		// Inserted at index 0 so these handlers run before any delegates set in the inspector.
		base.onPress.Insert(0, new EventDelegate(OnBtnPress));
		base.onRelease.Insert(0, new EventDelegate(OnBtnRelease));
		base.onClick.Insert(0, new EventDelegate(OnBtnClick));
		btnCollider = GetComponent<BoxCollider>();
		// The scale component is added only when the pressed scale differs from one. The
		// isInitialized guard keeps it from being added twice.
		if (selectScale != Vector2.one)
		{
			UIButtonScale buttonScale = base.gameObject.AddComponent<UIButtonScale>();
			buttonScale.hover = Vector3.one;
			buttonScale.pressed = selectScale;
			buttonScale.duration = 0.1f;
		}
		isInitialized = true;
		SetState(buttonState);
	}

	public void EnableCollider(bool isEnabled)
	{
		btnCollider.enabled = isEnabled;
	}

	public void SetState(State state)
	{
		Initialize();
		buttonState = state;
		// Input is blocked only in Disable.
		btnCollider.enabled = buttonState != State.Disable;
		// Down has no case, so its child objects keep their previous visibility.
		switch (buttonState)
		{
		case State.Normal:
			normalButton.SetActive(value: true);
			if (selectButton != null)
			{
				selectButton.SetActive(value: false);
			}
			if (disableButton != null)
			{
				disableButton.SetActive(value: false);
			}
			break;
		case State.Select:
			// The normal object stays visible only when there is no dedicated select object to
			// replace it.
			normalButton.SetActive(selectButton == null);
			if (selectButton != null)
			{
				selectButton.SetActive(value: true);
			}
			if (disableButton != null)
			{
				disableButton.SetActive(value: false);
			}
			break;
		case State.Disable:
			normalButton.SetActive(disableButton == null);
			if (selectButton != null)
			{
				selectButton.SetActive(value: false);
			}
			if (disableButton != null)
			{
				disableButton.SetActive(value: true);
			}
			break;
		}
	}

	public void ChangeButtonText(string text)
	{
		// Inactive labels are set too, so whichever look is shown later already carries the text.
		UILabel[] labels = GetComponentsInChildren<UILabel>(includeInactive: true);
		foreach (UILabel label in labels)
		{
			label.text = text;
		}
	}

	private void OnBtnPress()
	{
		if (!string.IsNullOrEmpty(clickSound))
		{
			SoundManager.PlaySound(clickSound, false);
		}
	}

	private void OnBtnRelease()
	{
	}

	private void OnBtnClick()
	{
	}
}
