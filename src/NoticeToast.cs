/*
 * A pooled toast that slides in, waits, and slides back out before being released with EndUse.
 * Show positions and animates it, and OnCompleteShow schedules the hide three seconds later.
 * Either that timer or the close button runs PlayHideAnimation.
 */
using UnityEngine;

public class NoticeToast : RecycleMono
{
	protected const float ShowAnimationTime = 0.3f;

	public UIPanel _panel;

	public GameObject _animationObject;

	public UISprite _bg;

	public UILabel _text;

	public BoxCollider _collider;

	private Vector3 _startPosition;

	private Vector3 _targetPosition;

	public AnimationCurve MoveAnimationCurve;

	protected void Show()
	{
		base.gameObject.SetActive(value: true);
	}

	public virtual void Show(string noticeStr, int baseDepth)
	{
		// Cancelling first stops a hide still pending from an earlier use from closing this
		// showing early.
		CancelInvoke("PlayHideAnimation");
		Show();
		_text.text = noticeStr;
		_panel.depth = baseDepth;
		_maxDepth = baseDepth;
		_collider.enabled = true;
		PKUtil.SetLocalPositionY(_animationObject.gameObject, _bg.height / 2);
		// Remembered so that hiding slides back to this starting point.
		_startPosition = _animationObject.transform.localPosition;
		PKUtil.Position(_animationObject, new Vector3(0f, -52f, 0f), 0.3f, OnCompleteShow).animationCurve = MoveAnimationCurve;
	}

	protected virtual void OnCompleteShow()
	{
		CancelInvoke("PlayHideAnimation");
		// A second completion replaces the timer rather than adding another.
		Invoke("PlayHideAnimation", 3f);
	}

	protected virtual void PlayHideAnimation()
	{
		_collider.enabled = false;
		PKUtil.Position(_animationObject, _startPosition, 0.3f, EndUse);
	}

	public void OnBtnClose()
	{
		PlayHideAnimation();
	}
}
