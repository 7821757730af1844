/*
 * Actions run as coroutines that signal completion by callback, with controls to pause, resume or
 * escape them.
 */
using System;
using System.Collections;

namespace SELRATRA
{
	public enum ActionType
	{
		Sequential,
		Concurrent,
	}

	public interface IActionItem
	{
		IEnumerator Execute(Action callback);

		void Finish(Action callback);
	}

	public interface IActionControl
	{
		void Pause(Func<bool> pauseDelegate);

		void Resume();

		void Escape();
	}
}
