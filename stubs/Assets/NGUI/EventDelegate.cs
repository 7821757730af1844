// Stand-in for NGUI's EventDelegate: a callback kept in a handler list and run by the control that owns the list.
using System.Collections.Generic;

// Serialized as its target and method, so a copied prefab's handler runs on the copy.
[System.Serializable]
public class EventDelegate
{
	public delegate void Callback();

	[UnityEngine.SerializeField]
	Callback mCallback;

	// Dropped from its list after its first run.
	public bool oneShot;

	public EventDelegate(Callback call)
	{
		mCallback = call;
	}

	public bool Execute()
	{
		if (mCallback == null) return false;
		mCallback();
		return true;
	}

	// Runs each handler of the list (a copy, so a handler may change the list).
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		foreach (EventDelegate del in list.ToArray())
		{
			if (del == null) continue;
			del.Execute();
			if (del.oneShot) list.Remove(del);
		}
	}

	public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
	{
		EventDelegate del = new EventDelegate(callback);
		del.oneShot = oneShot;
		list.Add(del);
		return del;
	}
}
