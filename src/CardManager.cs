/*
 * Publishes the most recently awakened instance through static _instance, cleared on destroy, and
 * hands out pooled CardUI objects and their depths through RecycleMono.Manager.
 */
using UnityEngine;
public class CardManager : MonoBehaviour
{
    public static CardManager _instance;

    public RecycleMono.Manager _cardObjectPool;

    private void Awake()
    {
        _instance = this;
    }

    private void OnDestroy()
    {
        _instance = null;
    }

    public int GetStartDepth()
    {
        return _cardObjectPool.MinDepth;
    }

    public CardUI GetFreeCard(Transform parent = null)
    {
        // Without a parent, cards go under this manager's transform.
        parent = parent ?? transform;
        return _cardObjectPool.GetFreeObject<CardUI>(parent);
    }

    public void SetCardPositionToDeck(CardUI card)
    {
        // Sets world position, so the card moves to the deck whatever its parent is.
        card.transform.position = transform.position;
    }

    public int GetUpperDepth(CardUI cardUI)
    {
        return _cardObjectPool.GetUpperDepth(cardUI);
    }
}
