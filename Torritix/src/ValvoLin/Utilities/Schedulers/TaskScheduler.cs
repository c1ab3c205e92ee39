using System;
using System.Collections.Generic;

namespace ValvoLin.Utilities.Schedulers
{
	/// <summary>
	/// The one scheduler of timer tasks; a task removed before it runs does not run.
	/// </summary>
	public class TaskScheduler
	{
		static readonly TaskScheduler instance = new TaskScheduler ();

		readonly List<TimerTask> pending = new List<TimerTask> ();

		TaskScheduler ()
		{
		}

		public static TaskScheduler Instance {
			get { return instance; }
		}

		/// <summary>
		/// True when the task was still waiting and is now removed.
		/// </summary>
		public bool Remove (TimerTask task)
		{
			lock (pending) {
				return !task.Completed && pending.Remove (task);
			}
		}
	}
}
