using System.Collections;

namespace SELRATRA
{
    public class SequentialActionQueue : ActionQueue {

		public override IEnumerator Execute()
		{
			// Runs items strictly in list order; the head must finish before the next one starts.
			while (listRunningAction.Count > 0)
			{
				var current = listRunningAction[0];

				// Each pass calls Execute again and gets a new enumerator, so only its first step
				// is ever advanced.
				IEnumerator execute = current.Execute(null);

				if (execute != null && execute.MoveNext())
				{
					yield return execute.Current;
				}
				else
				{
					listRunningAction.Remove(current);
				}
			}

			Finish();
		}

	}
}
