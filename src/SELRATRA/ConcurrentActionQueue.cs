using System.Collections;

namespace SELRATRA
{
    public class ConcurrentActionQueue : ActionQueue
    {

		public override IEnumerator Execute()
		{
			// Interleaves one step of each running item per frame, round-robin.
			int index = 0;
			while (listRunningAction.Count > 0)
			{
				var current = listRunningAction[index++ % listRunningAction.Count];

				IEnumerator execute = current.Execute(null);

				if (execute != null && execute.MoveNext())
				{
					yield return execute.Current;
				}
				else
				{
					// Steps back one so that removing an item does not skip the element that
					// shifts into its slot.
					index--;
					listRunningAction.Remove(current);
				}
			}

			Finish();
		}

	}
}
