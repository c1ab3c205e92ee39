/*
 * Base for item downloaders: subclasses implement Start, Cancel, DownloadAsync and Dispose, and
 * report results through the protected setters and the two Raise methods. The started, canceled
 * and completed flags share one lock, so each read and write of them happens under the same
 * monitor. Event subscription is lock-free, and raising takes a snapshot of the delegate, so
 * handlers run synchronously on whatever thread the subclass raises from. A downloader is marked
 * as part of a batch by giving it a non-null batch token.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;

namespace ValvoLin.Utilities
{
	public abstract class ItemDownloaderBase : Network.IItemDownloader, IDisposable
	{
		protected ItemDownloaderBase ()
		{
		}

		public bool IsStarted {
			get {
				lock (stateLocker) {
					return isStarted;
				}
			}
			protected set {
				lock (stateLocker) {
					isStarted = value;
				}
			}
		}

		public bool IsCanceled {
			get {
				lock (stateLocker) {
					return isCanceled;
				}
			}
			protected set {
				lock (stateLocker) {
					isCanceled = value;
				}
			}
		}

		public bool IsCompleted {
			get {
				lock (stateLocker) {
					return isCompleted;
				}
			}
			protected set {
				lock (stateLocker) {
					isCompleted = value;
				}
			}
		}

		public event AsyncCompletedEventHandler OnDownloadCompleted
		{
			add {
				AsyncCompletedEventHandler handler2;
				AsyncCompletedEventHandler handler = _mOnDownloadCompleted;

				// Compare-and-swap loop: builds the combined list from a snapshot and stores it
				// only if no other thread changed the field meanwhile; otherwise it retries with
				// the newer value.
				do {
					handler2 = handler;
					var replacedHandler = (AsyncCompletedEventHandler)Delegate.Combine(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _mOnDownloadCompleted, replacedHandler, handler2);
				} while(handler != handler2);
			}
			remove {
				AsyncCompletedEventHandler handler2;
				AsyncCompletedEventHandler handler = _mOnDownloadCompleted;

				do {
					handler2 = handler;
					// Removing a handler that was never added leaves the list unchanged, and
					// removing the last one yields null.
					var replacedHandler = (AsyncCompletedEventHandler)Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _mOnDownloadCompleted, replacedHandler, handler2);
				} while(handler != handler2);
			}
		}

		public event EventHandler<ItemDownloadProgressChangedEventArgs> OnDownloadProgressChanged
		{
			add {
				EventHandler<ItemDownloadProgressChangedEventArgs> handler2;
				EventHandler<ItemDownloadProgressChangedEventArgs> handler = _mOnDownloadProgressChanged;

				do {
					handler2 = handler;
					var replacedHandler = (EventHandler<ItemDownloadProgressChangedEventArgs>)Delegate.Combine(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _mOnDownloadProgressChanged, replacedHandler, handler2);
				} while(handler != handler2);
			}
			remove {
				EventHandler<ItemDownloadProgressChangedEventArgs> handler2;
				EventHandler<ItemDownloadProgressChangedEventArgs> handler = _mOnDownloadProgressChanged;

				do {
					handler2 = handler;
					var replacedHandler = (EventHandler<ItemDownloadProgressChangedEventArgs>)Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _mOnDownloadProgressChanged, replacedHandler, handler2);
				} while(handler != handler2);
			}
		}

		public abstract void Cancel();

		public abstract void Start();

		public abstract Task DownloadAsync();

		public int PercentCompleted {get; protected set;}

		public Exception Error {get; protected set;}

		public object Token {get; protected set;}

		AsyncCompletedEventHandler _mOnDownloadCompleted;

		EventHandler<ItemDownloadProgressChangedEventArgs> _mOnDownloadProgressChanged;

		bool isStarted;

		bool isCanceled;

		bool isCompleted;

		readonly object stateLocker = new Object();

		protected void RaiseOnDownloadCompleted (AsyncCompletedEventArgs args)
		{
			// Copying the field to a local keeps a concurrent unsubscribe from nulling it between
			// the check and the call.
			var handler = _mOnDownloadCompleted;

			if (handler != null) {
				handler(this, args);
			}
		}

		protected void RaiseOnDownloadProgressChanged (ItemDownloadProgressChangedEventArgs args)
		{
			// Stored before notifying, so a handler reading sender.PercentCompleted sees the new
			// value, for example 40 for args with ProgressPercentage 40.
			PercentCompleted = args.ProgressPercentage;

			var handler = _mOnDownloadProgressChanged;

			if (handler != null) {
				handler(this, args);
			}
		}

		public bool IsBatchPart {
			get {
				// Any non-null token counts, so SetForBatch(null) makes the downloader standalone
				// again.
				return BatchToken != null;
			}
		}

		public object BatchToken { get; set; }

		public void SetForBatch (object batchToken)
		{
			BatchToken = batchToken;
		}

		public abstract void Dispose();
	}
}
