using System;
using System.Collections.Generic;

/// <summary>
/// Runs the added actions one after another: each gets a finish callback, and the next starts
/// once it is called. KillAll drops the waiting actions and ignores the running one's finish.
/// </summary>
public class ActionQueue : SingletonLazyLoadDontDestroy<ActionQueue>
{
	private Queue<Action<Action>> actions = new Queue<Action<Action>>();
	private bool isRunning;
	private int generation;

	public int countActions
	{
		get { return actions.Count; }
	}

	public static void AddAction(Action<Action> action)
	{
		ActionQueue queue = Instance;
		queue.actions.Enqueue(action);
		queue.RunNext();
	}

	public static void KillAll()
	{
		if (!HasInstance)
			return;

		instance.actions.Clear();
		instance.isRunning = false;
		instance.generation++;
	}

	private void RunNext()
	{
		// A finish called inside the action continues this loop instead of nesting a call.
		while (!isRunning && actions.Count > 0)
		{
			int current = generation;
			bool inside = true;
			bool finished = false;
			isRunning = true;
			actions.Dequeue()(() =>
			{
				if (finished || current != generation)
					return;
				finished = true;
				isRunning = false;
				if (!inside)
					RunNext();
			});
			inside = false;
		}
	}
}
