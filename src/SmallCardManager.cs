/*
 * Holds the scene's small-card pool behind a static instance set in Awake and cleared in
 * OnDestroy; free cards default to this object as parent.
 */
using UnityEngine;

public class SmallCardManager : MonoBehaviour
{ 
	public static SmallCardManager _instance;
	public RecycleMono.Manager _objectPool;
	
	void Awake()
    {
		_instance = this;
    }

	void OnDestroy()
	{
		_instance = null;
	}

	public SmallCard GetFreeCard(Transform parent = null)
    {
		parent = parent ?? transform;
		return _objectPool.GetFreeObject<SmallCard>(parent);
	}

	public SmallCard CreateCard(Transform parent)
    {
		return _objectPool.CreateObject<SmallCard>(parent);
	}
}
