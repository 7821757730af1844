/*
 * Skins a button whose background sprite and label colors follow its state. SetBackGround derives
 * three sprite names from one base name, and each state override swaps in the matching sprite and
 * text colors. SetBackGround must run before any state action, or the sprite names are still null.
 */
using UnityEngine;

public class TienlenUserButton : CustomButton
{
    public Color32 TextEffectColorNormal;
    public Color32 TextEffectColorTouch;
    public Color32 TextEffectColorDisable;
    public Color32   TextColorDisable;

    string _bgNormalSpriteName;
    string _bgTouchSpriteName;
    string _bgDisableSpriteName;

    public UISprite  _backGround;
    public UILabel   _text;

    public void SetBackGround(string name, int width, bool isFlip = false)
    {
        _bgNormalSpriteName = name;
        _bgTouchSpriteName  = name + "_click";
        _bgDisableSpriteName = name + "_disable";


        _backGround.spriteName = _bgNormalSpriteName;

        // The collider width is kept equal to the sprite width so the touch area matches what is
        // drawn; a width of 180 sets both to 180.
        var size   = _collider.size;
        size.x = _backGround.width = width;
        _collider.size = size;

        _backGround.flip = isFlip ? UIBasicSprite.Flip.Horizontally : UIBasicSprite.Flip.Nothing;
    }

    public void SetText(string text)
    {
        _text.text = text;
    }

    protected override void ActionNormal()
    {
        _text.color       = Color.white;
        _text.effectColor = TextEffectColorNormal;

        _backGround.spriteName = _bgNormalSpriteName;
    }

    protected override void ActionTouch()
    {
        _text.color       = Color.white;
        _text.effectColor = TextEffectColorTouch;

        _backGround.spriteName = _bgTouchSpriteName;
    }

    protected override void ActionDisable()
    {
        _text.color       = TextColorDisable;
        _text.effectColor = TextEffectColorDisable;

        _backGround.spriteName = _bgDisableSpriteName;
    }
}
