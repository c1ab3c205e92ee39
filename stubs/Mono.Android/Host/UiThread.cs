// Stand-in for Android's main thread (its Looper and message queue): one thread that runs posted work in order, with a
// SynchronizationContext so that await and TaskScheduler.FromCurrentSynchronizationContext come back to it. The device
// stand-in plugs it into DeviceHost.Post / PostDelayed (RunOnUiThread, View.Post, View.PostDelayed).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.App
{
	/// <summary>The UI thread: a queue of work run one item at a time on a thread of its own.</summary>
	public sealed partial class UiThread : SynchronizationContext
	{
		readonly Queue<Action> queue = new Queue<Action> ();
		readonly object locker = new object ();
		readonly Thread thread;
		bool running;
		int delayed;

		/// <summary>Exceptions thrown by work on the UI thread (on a phone, the app would crash), oldest first.</summary>
		public readonly List<Exception> Errors = new List<Exception> ();

		public UiThread ()
		{
			thread = new Thread (Loop) { IsBackground = true, Name = "main" };
			thread.Start ();
			HttpRequests.Listen ();
		}

		/// <summary>Whether the caller runs on this UI thread.</summary>
		public bool IsCurrent { get { return Thread.CurrentThread == thread; } }

		/// <summary>Queues work for the UI thread.</summary>
		public void Post (Action action)
		{
			lock (locker) {
				queue.Enqueue (action);
				Monitor.PulseAll (locker);
			}
		}

		/// <summary>Queues work for the UI thread after a delay in milliseconds.</summary>
		public void PostDelayed (Action action, long delayMillis)
		{
			lock (locker)
				delayed++;
			Timer timer = null;
			timer = new Timer (_ => {
				timer.Dispose ();
				lock (locker) {
					delayed--;
					queue.Enqueue (action);
					Monitor.PulseAll (locker);
				}
			}, null, Math.Max (0, delayMillis), Timeout.Infinite);
		}

		/// <summary>Runs work on the UI thread and waits for it; its exception comes back to the caller.</summary>
		public void Invoke (Action action)
		{
			if (IsCurrent) {
				action ();
				return;
			}
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				Post (() => {
					try {
						action ();
					} catch (Exception e) {
						error = e;
					} finally {
						done.Set ();
					}
				});
				done.Wait ();
			}
			if (error != null)
				throw new InvalidOperationException (error.Message, error);
		}

		/// <summary>Runs what is queued on the UI thread, and what that queues in turn, until the queue is empty (not waiting
		/// for background work).</summary>
		public void Drain ()
		{
			for (int i = 0; i < 100; i++) {
				Invoke (() => { });
				lock (locker) {
					if (queue.Count == 0)
						return;
				}
			}
		}

		public override void Post (SendOrPostCallback d, object state)
		{
			Post (() => d (state));
		}

		public override void Send (SendOrPostCallback d, object state)
		{
			Invoke (() => d (state));
		}

		public override SynchronizationContext CreateCopy ()
		{
			return this;
		}

		void Loop ()
		{
			SetSynchronizationContext (this);
			while (true) {
				Action action;
				lock (locker) {
					while (queue.Count == 0)
						Monitor.Wait (locker);
					action = queue.Dequeue ();
					running = true;
				}
				try {
					action ();
				} catch (Exception e) {
					lock (Errors)
						Errors.Add (e);
					Console.Error.WriteLine ("E/AndroidRuntime: " + e);
				} finally {
					lock (locker)
						running = false;
				}
			}
		}

		/// <summary>
		/// Waits until the UI thread has nothing queued or delayed, no thread-pool work is queued or running (but the caller's),
		/// and no HTTP request is open, for a short quiet spell; false when <paramref name="timeout"/> passes first.
		/// </summary>
		public bool WaitIdle (TimeSpan timeout)
		{
			var watch = Stopwatch.StartNew ();
			int quiet = 0;
			while (true) {
				if (IsIdle ())
					quiet++;
				else
					quiet = 0;
				if (quiet >= 10)
					return true;
				if (watch.Elapsed > timeout)
					return false;
				Thread.Sleep (20);
			}
		}

		bool IsIdle ()
		{
			lock (locker) {
				if (queue.Count > 0 || running || delayed > 0)
					return false;
			}
			if (ThreadPool.PendingWorkItemCount > 0 || HttpRequests.Open > 0)
				return false;
			int maxWorkers, maxIo, freeWorkers, freeIo;
			ThreadPool.GetMaxThreads (out maxWorkers, out maxIo);
			ThreadPool.GetAvailableThreads (out freeWorkers, out freeIo);
			int mine = Thread.CurrentThread.IsThreadPoolThread ? 1 : 0;
			return maxWorkers - freeWorkers <= mine;
		}

		/// <summary>Counts the HTTP requests in flight (HttpClient's diagnostic events; WebClient and RestSharp go through it).</summary>
		static partial class HttpRequests
		{
			static int open;
			static bool listening;

			public static int Open { get { return Volatile.Read (ref open); } }

			public static void Listen ()
			{
				lock (typeof (HttpRequests)) {
					if (listening)
						return;
					listening = true;
				}
				DiagnosticListener.AllListeners.Subscribe (new Observer<DiagnosticListener> (listener => {
					if (listener.Name != "HttpHandlerDiagnosticListener")
						return;
					listener.Subscribe (new Observer<KeyValuePair<string, object>> (e => {
						if (e.Key == "System.Net.Http.HttpRequestOut.Start")
							Interlocked.Increment (ref open);
						else if (e.Key == "System.Net.Http.HttpRequestOut.Stop")
							Interlocked.Decrement (ref open);
					}));
				}));
			}
		}

		sealed partial class Observer<T> : IObserver<T>
		{
			readonly Action<T> next;

			public Observer (Action<T> next)
			{
				this.next = next;
			}

			public void OnNext (T value)
			{
				next (value);
			}

			public void OnError (Exception error)
			{
			}

			public void OnCompleted ()
			{
			}
		}
	}
}
