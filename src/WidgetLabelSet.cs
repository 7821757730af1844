/*
 * Places a widget just left or right of a label along x, with a padding gap, so it follows the
 * label's edge whatever the label's horizontal pivot. Direction.None has no case here, so the
 * widget stays where it is.
 */
using UnityEngine;

public class WidgetLabelSet : MonoBehaviour
{
    public enum Direction
    {
        None,
        Left,
        Right,
    }
    public Direction _direction;
    public float _padding = 0;
    public UIWidget _moveWidget;
    //============================================================
    // Mehtod
    //------------------------------------------------------------
    public void SortPosition(UILabel lb)
    {
        SortPosition(_moveWidget, lb, _padding, _direction);
    }
    //************************************************************
    public static void SortPosition(UIWidget moveWidget, UILabel label, float padding, Direction dir)
    {
        switch (dir)
        {
        case Direction.Left:
            {
                // The label's x is its pivot point, so its left edge is x for left pivots, x minus
                // the width for right pivots and x minus half the width otherwise. The widget is
                // then pushed out by half its own width plus the padding.
                switch (label.pivot)
                {
                case UIWidget.Pivot.TopLeft:
                case UIWidget.Pivot.Left:
                case UIWidget.Pivot.BottomLeft:
                    {
                        PKUtil.SetLocalPosition(moveWidget, label.transform.localPosition.x - (moveWidget.width * 0.5f) - padding);
                        break;
                    }
                case UIWidget.Pivot.TopRight:
                case UIWidget.Pivot.Right:
                case UIWidget.Pivot.BottomRight:
                    {
                        PKUtil.SetLocalPosition(moveWidget, label.transform.localPosition.x - label.width - (moveWidget.width * 0.5f) - padding);
                        break;
                    }
                default:
                    {
                        PKUtil.SetLocalPosition(moveWidget, label.transform.localPosition.x - (label.width * 0.5f) - (moveWidget.width * 0.5f) - padding);
                        break;
                    }
                }

                break;
            }
        case Direction.Right:
            {
                switch (label.pivot)
                {
                case UIWidget.Pivot.TopLeft:
                case UIWidget.Pivot.Left:
                case UIWidget.Pivot.BottomLeft:
                    {
                        // Example: a left-pivoted label at x 100 with width 80, a widget of width
                        // 20 and padding 4 give 100 + 80 + 10 + 4 = 194.
                        PKUtil.SetLocalPosition(moveWidget, label.transform.localPosition.x + label.width + (moveWidget.width * 0.5f) + padding);
                        break;
                    }
                case UIWidget.Pivot.TopRight:
                case UIWidget.Pivot.Right:
                case UIWidget.Pivot.BottomRight:
                    {
                        // With a right pivot, x already is the label's right edge, so only half
                        // the widget width and the padding are added.
                        PKUtil.SetLocalPosition(moveWidget, label.transform.localPosition.x + (moveWidget.width * 0.5f) + padding);
                        break;
                    }
                default:
                    {
                        PKUtil.SetLocalPosition(moveWidget, label.transform.localPosition.x + (label.width * 0.5f) + (moveWidget.width * 0.5f) + padding);
                        break;
                    }
                }

                break;
            }
        }
    }
}
