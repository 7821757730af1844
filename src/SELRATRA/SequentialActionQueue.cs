using System.Collections;

namespace SELRATRA
{
    public class SequentialActionQueue : ActionQueue {

		public override IEnumerator Execute()
		{
			// Runs items strictly in list order; the head must finish before the next one starts.
			IEnumerator execute = null;
			object executing = null;
			while (listRunningAction.Count > 0)
			{
				var current = listRunningAction[0];

				// The enumerator is kept across passes and only made anew when a different item
				// reaches the head.
				if (!ReferenceEquals(executing, current))
				{
					executing = current;
					execute = current.Execute(null);
				}

				if (execute != null && execute.MoveNext())
				{
					yield return execute.Current;
				}
				else
				{
					listRunningAction.Remove(current);
					executing = null;
				}
			}

			Finish();
		}

	}
}
