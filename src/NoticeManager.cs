/*
 * Shows notices. Simple toasts come from a recycle pool, while the flowing notice is one fixed
 * instance. ShowNotice picks the object by type and sets its depth one above the highest notice in
 * use, so new notices draw on top.
 */
using UnityEngine;

public class NoticeManager : MonoBehaviour
{
	public enum NotiType
	{
		Simple,
		Flow
	}

	private static NoticeManager _instance;

	public RecycleMono.Manager _noticeToastPool;

	public int StartIndexForPopup = 1000;

	public NoticeFlow _notiFlow;

	public static NoticeManager instance
	{
		get
		{
			if (null == _instance)
			{
				// Built lazily from a Resources prefab and kept across scene loads. Initialize
				// runs only on this first creation.
				_instance = Instantiate(Resources.Load("Prefabs/Manager/NoticeManager") as GameObject).GetComponent<NoticeManager>();
				Object.DontDestroyOnLoad(_instance.gameObject);
				_instance.Initialize();
			}
			return _instance;
		}
	}

	private void Initialize()
	{
		_notiFlow.EndUse();
	}

	public void ShowNotice<T>(string message) where T : NoticeToast
	{
		NoticeToast noticeToast = GetFreeNotice<T>();
		noticeToast.Show(message, GetUpperNoticeDepth(noticeToast) + 1);
	}

	private T GetFreeNotice<T>() where T : NoticeToast
	{
		if (typeof(T) == typeof(NoticeFlow))
		{
			return _notiFlow as T;
		}
		return _noticeToastPool.GetFreeObject<T>(null);
	}

	private int GetUpperNoticeDepth(NoticeToast ignoreObj)
	{
		int upperDepth = _noticeToastPool.GetUpperDepth(ignoreObj);
		// The pool does not know about the flowing notice, so its depth is checked here. For
		// example, a pool top of 5 and a flowing notice in use with a max depth of 8 returns 8,
		// and the new toast gets 9.
		if (ignoreObj != _notiFlow && _notiFlow._bUse && upperDepth < _notiFlow._maxDepth)
		{
			return _notiFlow._maxDepth;
		}
		return upperDepth;
	}
}
