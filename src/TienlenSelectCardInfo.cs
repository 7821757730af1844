/*
 * Shows a player's name tag, or a versus marker with an up or down arrow, on a pooled UI object,
 * and flies a boss mark from it to a player's avatar. Show and ShowVS stack widget depths upward
 * from the given base and record the top one in _maxDepth. ShowBossAnimation moves the boss mark
 * under another parent, so EndUse must run before reuse to bring it back, reset its position and
 * hide it.
 */
using UnityEngine;

public class TienlenSelectCardInfo : RecycleMono
{
    private const float BossMarkDelayTime = 0.5f;
    private const float BossMarkMoveTime = 0.5f;
    private const float BossMarkShowTime = 0.5f;

    public UISprite _nameBg;
    public UILabel _lbName;
    public UISprite _bg;
    public UISprite _arrow;

    public UIWidget _bossMark;
    private Vector2 _bossMarkInitPos;

    private void Awake()
    {
        _bg.gameObject.SetActive(false);

        _bossMark.gameObject.SetActive(false);
        // The position is cached here, before ShowBossAnimation can move the mark to another
        // parent, so EndUse can restore it.
        _bossMarkInitPos = _bossMark.transform.localPosition;
    }

    public void Show(string nickName, Color32 nickNameColor, int depth)
    {
        gameObject.SetActive(true);
        _lbName.text = nickName;
        _lbName.color = nickNameColor;
        _bg.depth = depth;

        // Layers stack one above the other: with depth 10 the background is 10, the name
        // background 11 and the label 12, and _maxDepth becomes 12.
        _nameBg.depth = _bg.depth + 1;
        _lbName.depth = _nameBg.depth + 1;
        _maxDepth = _lbName.depth;
    }

    public void ShowVS(bool isDown, int depth)
    {
        SoundManager.PlaySound("e_card");
        gameObject.SetActive(true);

        _bg.gameObject.SetActive(true);
        string down_up = isDown ? "down" : "up";
        _bg.spriteName = string.Format("img_choice_{0}", down_up);
        _arrow.spriteName = string.Format("img_arrow_{0}", down_up);

        Vector2 arrowEndPos = new Vector2(0, isDown ? -5 : 5);
        // The arrow starts 5 units on the side opposite its end point, so it slides 10 units in
        // the direction it points while fading in over 0.5 seconds.
        PKUtil.SetLocalPosition(_arrow, 0, isDown ? 5 : -5);
        _arrow.alpha = 0;

        PKUtil.Alpha(_arrow.gameObject, 1, 0.5f, null);
        PKUtil.Position(_arrow.gameObject, arrowEndPos, 0.5f, null);

        _bg.depth = depth;
        _arrow.depth = _bg.depth + 1;

        _maxDepth = _arrow.depth;
    }

    public override void EndUse()
    {
        base.EndUse();
        _bossMark.transform.parent = transform;
        PKUtil.SetLocalPosition(_bossMark, _bossMarkInitPos);
        _bossMark.gameObject.SetActive(false);
        _bg.gameObject.SetActive(false);
    }

    public float ShowBossAnimation(TienlenPlayerUI player)
    {
        _bossMark.transform.parent = player._playerGroupPos;
        Vector3 targetPos = player._avatar.transform.localPosition + new Vector3(30, 30);
        _bg.gameObject.SetActive(true);

        _bossMark.gameObject.SetActive(true);
        Vector3 bossMarkStartScale = new Vector3(3, 3, 1);
        _bossMark.transform.localScale = bossMarkStartScale;
        _bossMark.alpha = 0.1f;

        PKUtil.Scale(_bossMark.gameObject, Vector3.one, BossMarkShowTime);
        PKUtil.Alpha(_bossMark.gameObject, 1, BossMarkShowTime, () =>
        {
            PKUtil.Position(_bossMark.gameObject, targetPos, BossMarkMoveTime, 0.5f, () =>
            {
                PKUtil.Scale(_bossMark.gameObject, bossMarkStartScale, 0.5f, 0.5f);
                PKUtil.Alpha(_bossMark.gameObject, 0, 0.5f, 0.5f);
            });
        });

        // This is the sum of the three constants and the two 0.5 fade-out values, 2.5 seconds in
        // all, for callers to wait on.
        return BossMarkShowTime + BossMarkMoveTime + BossMarkDelayTime + 0.5f + 0.5f;
    }
}
