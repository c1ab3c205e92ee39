using System;
using System.Threading;
using System.Threading.Tasks;

namespace Torritix.PrintStand.Mobile.Services
{
	public static class TaskExtensions
	{
		/// <summary>
		/// The UI thread's scheduler, captured by ViewModelFactory.Init on the UI thread.
		/// </summary>
		public static TaskScheduler UISynchronizationContext { get; set; }

		/// <summary>
		/// The UI scheduler when one is set, else the calling thread's context, else the thread
		/// pool.
		/// </summary>
		static TaskScheduler Scheduler {
			get {
				if (UISynchronizationContext != null) {
					return UISynchronizationContext;
				}
				return SynchronizationContext.Current != null ? TaskScheduler.FromCurrentSynchronizationContext () : TaskScheduler.Default;
			}
		}

		/// <summary>
		/// Runs the continuation on the UI thread once the task ends.
		/// </summary>
		public static Task ContinueOnCurrentThread (this Task task, Action<Task> continuation)
		{
			return task.ContinueWith (continuation, CancellationToken.None, TaskContinuationOptions.None, Scheduler);
		}

		public static Task<TResult> ContinueOnCurrentThread<TResult> (this Task task, Func<Task, TResult> continuation)
		{
			return task.ContinueWith (continuation, CancellationToken.None, TaskContinuationOptions.None, Scheduler);
		}

		public static Task ContinueOnCurrentThread<T> (this Task<T> task, Action<Task<T>> continuation)
		{
			return task.ContinueWith (continuation, CancellationToken.None, TaskContinuationOptions.None, Scheduler);
		}

		public static Task<TResult> ContinueOnCurrentThread<T, TResult> (this Task<T> task, Func<Task<T>, TResult> continuation)
		{
			return task.ContinueWith (continuation, CancellationToken.None, TaskContinuationOptions.None, Scheduler);
		}
	}
}
