using System;

/// <summary>
/// A condition polled each frame; when it first holds, onDone runs once.
/// </summary>
public class CheckActionItem
{
	private Func<bool> condition;
	private Action onDone;
	private bool isDone;

	public CheckActionItem(Func<bool> condition, Action onDone)
	{
		this.condition = condition;
		this.onDone = onDone;
	}

	public bool IsDone()
	{
		if (!isDone && condition())
		{
			isDone = true;
			onDone();
		}
		return isDone;
	}
}
