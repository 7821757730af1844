/*
 * Runs every listed item interleaved, advancing one item's enumerator per step in round-robin
 * order. Finish is called once all of them are done.
 */
using System.Collections;
using System.Collections.Generic;

namespace SELRATRA
{
    public class ConcurrentActionQueue : ActionQueue
    {

		public override IEnumerator Execute()
		{
			int index = 0;
			// Each item keeps its enumerator across passes, as in SequentialActionQueue.
			var executes = new Dictionary<IActionItem, IEnumerator>();
			while (listRunningAction.Count > 0)
			{
				var current = listRunningAction[index++ % listRunningAction.Count];

				IEnumerator execute;
				if (!executes.TryGetValue(current, out execute))
				{
					execute = current.Execute(null);
					executes[current] = execute;
				}

				if (execute != null && execute.MoveNext())
				{
					yield return execute.Current;
				}
				else
				{
					// Stepping back keeps the rotation on the item that slides into the freed
					// slot. With A,B,C, taking B at index 1 leaves index 2. When B ends, index
					// becomes 1, B is removed, and 1 % 2 picks C next.
					index--;
					listRunningAction.Remove(current);
					executes.Remove(current);
				}
			}

			Finish();
		}

	}
}
