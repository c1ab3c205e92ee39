using System;

namespace ValvoLin.Utilities.Schedulers
{
	/// <summary>
	/// Timer task.
	/// </summary>
	public class TimerTask
	{
		/// <summary>
		/// Read as an int flag where 1 means completed, which suits Interlocked updates.
		/// </summary>
		internal int completed;

		/// <exception cref="System.Exception">exception if task was interupted. Null otherwise.</exception>
		internal Exception exception;

		private readonly Action action;

		private readonly DateTime runDate;

		internal TimerTask (Action action, DateTime runDate)
		{
			this.action = action;

			this.runDate = runDate;
		}

		/// <returns>true if completed</returns>
		public bool Completed {
			get {
				return completed == 1;
			}
		}

		/// <returns>run date</returns>
		public DateTime RunDate {
			get {
				return runDate;
			}
		}

		/// <returns>exception if task was interupted. Null otherwise.</returns>
		public Exception Exception {
			get {
				return exception;
			}
		}

		/// <summary>Cancel timer task.</summary>
		public bool Cancel ()
		{
			// Cancelling goes through the singleton scheduler. The result says whether the task
			// was still scheduled and got removed.
			return TaskScheduler.Instance.Remove (this);
		}

		/// <returns>task's action</returns>
		internal Action Action {
			get {
				return action;
			}
		}
	}
}
