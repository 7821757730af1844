/*
 * Builds the sprite name for a feel index and applies it to `_feel` at pixel-perfect size;
 * GetFeelName zero-pads the index, so 3 gives btn_motion_03.
 */
using UnityEngine;

public class PopupPlayerInfo_Feel : GameButton
{
    public const float Width = 98.0f;
    public const float Height = 98.0f;
    
    public int _feelIndex;
			
    public UISprite _feel;

    //==================================================================
    public void SetData(int feelIndex)
    {
        _feelIndex = feelIndex;
        _feel.spriteName = GetFeelName(_feelIndex);
        _feel.MakePixelPerfect();
    }

    public static string GetFeelName(int feelIndex)
    {
        return string.Format("btn_motion_{0:00}", feelIndex);
    }
}
