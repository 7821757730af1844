/*
 * Queue of action items that also mirrors each enqueued item into a list, which subclass Execute
 * overrides walk and drain. The base Execute yields nothing. ExecuteStart runs Execute as a
 * coroutine on the singleton host, and Finish raises onFinished. Pause and Resume are forwarded
 * only to the first listed item, and only when the list is non-empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SELRATRA {
    
    public class ActionQueue : Queue<IActionItem>, IActionControl
    {
	    public event Action onFinished = () => { };

		protected List<IActionItem> listRunningAction = new List<IActionItem>();	
		protected object _lock = new object();

		public virtual IEnumerator Execute()
		{
			yield break;
		}

		public virtual void Finish()
		{
			onFinished();
		}

		#region ActionQueue

		public void ExecuteStart()
		{
			UtilMono.MonoSingleton<UnityBase>.Instance.StartCoroutine(this.Execute());
		}

		#endregion

		#region Queue

		new public void Enqueue(IActionItem item)
		{
			base.Enqueue(item);
			// Subclass Execute methods remove finished items from this list only, so a run leaves
			// the items in the base queue.
			listRunningAction.Add(item);
		}

		new public IActionItem Dequeue()
		{
			IActionItem item = base.Dequeue();
			listRunningAction.Remove(item);
			return item;
		}

		#endregion
		#region IActionControl

		void IActionControl.Pause(Func<bool> pauseDelegate)
		{
			if (listRunningAction.Count > 0)
			{
				(listRunningAction[0] as IActionControl).Pause(pauseDelegate);
			}
		}

		void IActionControl.Resume()
		{
			if (listRunningAction.Count > 0)
			{
				(listRunningAction[0] as IActionControl).Resume();
			}
		}

		void IActionControl.Escape()
		{
		}


		#endregion
	}
}
