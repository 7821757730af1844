/*
 * Pools MonoBehaviours: _bUse marks an object as taken, and EndUse clears the mark and deactivates
 * the object. Manager keeps every object it clones from its prefab. GetFreeObject hands out the
 * first idle object, moving it under the requested parent and reactivating it, or clones a new one
 * when none is idle. _maxDepth lets callers stack objects, with MinDepth as the floor when nothing
 * is in use.
 */
using System.Collections.Generic;
using UnityEngine;

public class RecycleMono : MonoBehaviour
{
	[System.NonSerialized]
	public bool _bUse = false;
	[System.NonSerialized]
	public int _maxDepth = 0;
	public virtual void StartUse()
    {
		_bUse = true;
	}

	public virtual void EndUse()
    {
		_bUse = false;
		gameObject.SetActive(false);
    }

	[System.Serializable]
	public class Manager
	{
		public int MinDepth;
		public RecycleMono pref;
		List<RecycleMono> _list = new List<RecycleMono>();
		public T GetFreeObject<T>(Transform parent = null) where T : RecycleMono
		{
			T add_obj = default(T);
			for (int a = 0; a < _list.Count; ++a)
			{
				if (false == _list[a]._bUse)
				{
					// The cast assumes every pooled entry is a T, so one Manager should hold one
					// type.
					add_obj = (T)_list[a];
					add_obj.StartUse();
					// A reused object is moved under the new parent and made active again.
					add_obj.transform.SetParent(parent);
					add_obj.gameObject.SetActive(true);
					break;
				}
			}

			if (null == add_obj)
			{
				add_obj = CreateObject<T>(parent);
				_list.Add(add_obj);
			}

			return add_obj;
		}

		public T CreateObject<T>(Transform parent = null) where T : RecycleMono
		{
			T add_obj = PKUtil.Clone<T>(pref, parent);
			add_obj.StartUse();
			return add_obj;
		}
		public void Clear()
		{
			for (int a = 0; a < _list.Count; ++a)
			{
				// Destroys objects that are still in use as well.
				Object.DestroyImmediate(_list[a].gameObject);
			}
			_list.Clear();
		}

		public void AllEndUse()
		{
			for (int a = 0; a < _list.Count; ++a)
			{
				if (_list[a]._bUse)
				{
					_list[a].EndUse();
				}
			}
		}

		public int GetUpperDepth(RecycleMono ignoreObject)
		{
			RecycleMono upperCard = null;
			for (int a = 0; a < _list.Count; ++a)
			{
				RecycleMono card = _list[a];
				if (ignoreObject != card && card._bUse)
				{
					if (upperCard == null || upperCard._maxDepth < card._maxDepth)
					{
						upperCard = card;
					}
				};
			}

			if (null == upperCard)
				return MinDepth;
			return upperCard._maxDepth;
		}
	}
}
