using UnityEngine;

/// <summary>
/// One row of an InfiniteListPopulator; Set shows the row's data.
/// </summary>
public class InfiniteItemBehavior : MonoBehaviour
{
    [SerializeField]
    protected UILabel m_labelTitle;

    [SerializeField]
    protected UISprite m_sprBackground;

    public virtual void Set<T>(T data)
    {
    }
}
