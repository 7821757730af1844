/*
 * Shows a notice whose text scrolls once across its background and then closes. Show scales the
 * animation object open from a thin sliver. OnCompleteShow slides the text from the right edge to
 * past the left edge at a fixed rate. The end of that slide runs the closing scale, which calls
 * EndUse.
 */
using UnityEngine;

public class NoticeFlow : NoticeToast
{
	private Vector3 _aniStartScale = new Vector3(0.01f, 1f, 1f);

	private const float PaddingBG = 10f;

	private const float FlowTimePerCoord = 0.005f;

	public UIPanel _textClippingPanel;

	/// <summary>
	/// True from the start of a scroll until the hide begins. It lets Show skip the opening
	/// animation while already open.
	/// </summary>
	private bool _bPlayingFlow;

	public AnimationCurve _animationCurve;

	public override void Show(string noticeStr, int baseDepth)
	{
		Show();
		_text.text = noticeStr;
		_panel.depth = baseDepth;
		// The text panel sits one above the notice panel so the clipped text draws over the
		// background. Its depth is what other notices must stack above.
		_textClippingPanel.depth = _panel.depth + 1;
		_maxDepth = _textClippingPanel.depth;
		if (_bPlayingFlow)
		{
			OnCompleteShow();
			return;
		}
		_animationObject.transform.localScale = _aniStartScale;
		PKUtil.Scale(_animationObject, Vector3.one, 0.3f, OnCompleteShow).animationCurve = _animationCurve;
	}

	protected override void OnCompleteShow()
	{
		_bPlayingFlow = true;
		_collider.enabled = true;
		_text.gameObject.gameObject.SetActive(value: true);
		PKUtil.SetLocalPosition(_text.gameObject, (float)_bg.width * 0.5f + 10f);
		// For a 400-wide background and 300-wide text, the text starts at x 210 and travels 720.
		// That takes 720 × 0.005 = 3.6 seconds, so the text ends at x −510.
		float distance = (float)_bg.width + 20f + (float)_text.width;
		float time = distance * 0.005f;
		Vector3 localPosition = _text.transform.localPosition;
		localPosition.x -= distance;
		PKUtil.Position(_text.gameObject, localPosition, time, OnEndTextFlow);
	}

	private void OnEndTextFlow()
	{
		PlayHideAnimation();
	}

	protected override void PlayHideAnimation()
	{
		_bPlayingFlow = false;
		_collider.enabled = false;
		_text.gameObject.gameObject.SetActive(value: false);
		PKUtil.Scale(_animationObject, _aniStartScale, 0.3f, EndUse);
	}
}
