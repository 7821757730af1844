using UnityEngine;

/// <summary>
/// Added to the user's cards while arranging: a tap selects (a second card swaps), a drag dropped
/// on another card swaps the two.
/// </summary>
public class MBCardSelectAble : MonoBehaviour
{
    MBCardView _card;

    MBCardView Card
    {
        get
        {
            if (null == _card)
                _card = GetComponent<MBCardView>();
            return _card;
        }
    }

    public void OnClick()
    {
        Singleton<MBArrangeCardController>.Instance.SelectCard(Card);
    }

    public void OnBeginDrag()
    {
        Singleton<MBArrangeCardController>.Instance.DragCard(Card);
    }

    public void OnEndDrag()
    {
        Singleton<MBArrangeCardController>.Instance.EndDragCard(Card);
    }

    // this card is the one a dragged card was dropped on
    public void OnDrop()
    {
        if (null != Singleton<MBArrangeCardController>.Instance.draggedCard)
            Singleton<MBArrangeCardController>.Instance.DropCard(Card);
    }
}
