using UnityEngine;

/// <summary>
/// Writes the message into _remainTimeText, skipping the base class's empty-message and sizing
/// steps, and stacks _remainTimeBG and _remainTimeText above the base widgets.
/// </summary>
public class TalkMessage_RemainTime : TalkMessage
{
    public UILabel _remainTimeText;
    public UISprite _remainTimeBG;

    protected override void SetUI(string msg, int baseDepth)
    {
        _remainTimeText.text = msg;
        _bubbleBG.depth = baseDepth;
        _arrow.depth = _bubbleBG.depth + 1;
        _text.depth = _arrow.depth + 1;
        _remainTimeBG.depth = _text.depth + 1;
        _remainTimeText.depth = _remainTimeBG.depth + 1;
        _maxDepth = _remainTimeText.depth;
    }
}
