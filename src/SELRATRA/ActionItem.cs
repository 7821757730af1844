/*
 * Runs one coroutine-style work item and then its child items. A Unity coroutine started on the
 * singleton host drives the work. ExecuteStart starts Execute, which first steps the item's own
 * enumerator to the end. It then steps the concurrent and sequential child queues in turn until
 * both are done, and finally calls Finish to run the stored callbacks. Pause and Resume replace a
 * static predicate, so the pause state is shared by every ActionItem.
 */
using SELRATRA;
using System;
using System.Collections;
using System.Collections.Generic;

namespace SELRATRA
{

    public class ActionItem : IActionItem, IActionControl
	{

		/// <summary>
		/// Static and shared by all instances; while it returns true, Execute yields null each
		/// frame without advancing any routine.
		/// </summary>
		public static Func<bool> isPauseDelegate = () => false;
		IEnumerator _exeFunc;
		IEnumerator _runningRoutine = null;
		public ActionItem _parent = null;

		SequentialActionQueue queueSequentialAction = new SequentialActionQueue();
		ConcurrentActionQueue queueConcurrentAction = new ConcurrentActionQueue();

		/// <summary>
		/// Starts as an empty delegate so it can always be invoked; the constructor and Finish
		/// append to it, so callbacks accumulate.
		/// </summary>
		Action _callback = () => { };

		#region ActionItem

		public ActionItem(IEnumerator ExecuteFunc, Action callback)
		{
			_exeFunc = ExecuteFunc;
			if (callback != null) _callback += callback;
		}

		public void ExecuteStart()
		{
			// The enumerator is kept so Escape can stop this same coroutine instance.
			_runningRoutine = (this as IActionItem).Execute(null);
			UtilMono.MonoSingleton<UnityBase>.Instance.StartCoroutine(_runningRoutine);
		}

		public void AddChild(ActionItem child, ActionType type = ActionType.Sequential)
		{
			// Children run only after this item's own enumerator has finished.
			child._parent = this;
			if(type == ActionType.Concurrent)
				queueConcurrentAction.Enqueue(child);
			else
				queueSequentialAction.Enqueue(child);
		}

		#endregion

		#region Implements


		IEnumerator IActionItem.Execute(Action callback)
		{
			List<IEnumerator> mainRoutines = new List<IEnumerator>() { _exeFunc };
			int index = 0;
			while (mainRoutines.Count > 0)
			{
				if (isPauseDelegate())
				{
					yield return null;
				}
				else
				{
					// Round-robin pick over the remaining routines; with the single main routine,
					// index % 1 is always 0.
					var current = mainRoutines[index++ % mainRoutines.Count];

					if (current != null && current.MoveNext())
					{
						yield return current.Current;
					}
					else
					{
						mainRoutines.Remove(current);
					}
				}
			}

			// Each pass advances one of the two queues by one step, alternating, e.g. concurrent,
			// sequential, concurrent, until each reports it is done.
			List<IEnumerator> subRoutines = new List<IEnumerator>() {
				queueConcurrentAction.Execute(),
				queueSequentialAction.Execute()
			};

			index = 0;

			while (subRoutines.Count > 0)
			{
				if (isPauseDelegate())
				{
					yield return null;
				}
				else
				{
					var current = subRoutines[index++ % subRoutines.Count];

					if (current != null && current.MoveNext())
					{
						yield return current.Current;
					}
					else
					{
						subRoutines.Remove(current);
					}
				}
			}


			(this as IActionItem).Finish(callback);
		}

		void IActionItem.Finish(Action callback)
		{
			// A callback given here is appended for good, so a later Finish or Escape runs it
			// again.
			if (callback != null) _callback += callback;
			_callback();
		}

		void IActionControl.Pause(Func<bool> pauseDelegate)
		{
			// A null predicate means pause unconditionally.
			if (pauseDelegate != null)
				isPauseDelegate = pauseDelegate;
			else
				isPauseDelegate = () => true;
		}

		void IActionControl.Resume()
		{
			isPauseDelegate = () => false;
		}

		void IActionControl.Escape()
		{
			// Stops the enumerator that ExecuteStart started.
			if (_runningRoutine != null)
				UtilMono.MonoSingleton<UnityBase>.Instance.StopCoroutine(_runningRoutine);
			// Callbacks run even though the routine was stopped before it reached Finish.
			_callback();
		}

		#endregion
	}
}
