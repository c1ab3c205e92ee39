/*
 * Defines the contract for a download manager: subclasses start and cancel single item downloaders
 * or token-identified batches, look them up by token, and report through four independent events.
 * Subscription uses the same lock-free compare-and-swap pattern as the item downloader base. Each
 * Raise method takes a snapshot of its delegate and then invokes it synchronously, with the
 * manager as sender. The Raise methods are public, so code outside a subclass can fire these
 * events too.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace ValvoLin.Utilities.Network
{
	/// <summary>
	/// Despite the interface-style name this is an abstract class, so a subclass cannot also derive
	/// from another base class.
	/// </summary>
	public abstract class IDownloadManager : IDisposable
	{
		private AsyncCompletedEventHandler _mOnDownloadCompleted;

		private EventHandler<ItemDownloadProgressChangedEventArgs> _mOnDownloadProgressChanged;

		private EventHandler<BatchDownloadProgressChangedEventArgs> _mOnBatchDownloadProgressChanged;

		private AsyncCompletedEventHandler _mOnBatchDownloadCompleted;

		public event AsyncCompletedEventHandler OnDownloadCompleted
		{
			add {
				AsyncCompletedEventHandler handler2;
				AsyncCompletedEventHandler handler = _mOnDownloadCompleted;

				// Retry loop: the combined delegate is published only if the field still holds the
				// snapshot; a concurrent add or remove forces another pass with the newer list.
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

				// Delegate.Remove drops the last matching occurrence; if the handler is absent the
				// list is unchanged, and removing the only handler leaves null.
				do {
					handler2 = handler;
					var replacedHandler = (EventHandler<ItemDownloadProgressChangedEventArgs>)Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _mOnDownloadProgressChanged, replacedHandler, handler2);
				} while(handler != handler2);
			}
		}

		public event EventHandler<BatchDownloadProgressChangedEventArgs> OnBatchDownloadProgressChanged
		{
			add {
				EventHandler<BatchDownloadProgressChangedEventArgs> handler2;
				EventHandler<BatchDownloadProgressChangedEventArgs> handler = _mOnBatchDownloadProgressChanged;

				do {
					handler2 = handler;
					var replacedHandler = (EventHandler<BatchDownloadProgressChangedEventArgs>)Delegate.Combine(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _mOnBatchDownloadProgressChanged, replacedHandler, handler2);
				} while(handler != handler2);
			}
			remove {
				EventHandler<BatchDownloadProgressChangedEventArgs> handler2;
				EventHandler<BatchDownloadProgressChangedEventArgs> handler = _mOnBatchDownloadProgressChanged;

				do {
					handler2 = handler;
					var replacedHandler = (EventHandler<BatchDownloadProgressChangedEventArgs>)Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _mOnBatchDownloadProgressChanged, replacedHandler, handler2);
				} while(handler != handler2);
			}
		}

		public event AsyncCompletedEventHandler OnBatchDownloadCompleted
		{
			add {
				AsyncCompletedEventHandler handler2;
				AsyncCompletedEventHandler handler = _mOnBatchDownloadCompleted;

				do {
					handler2 = handler;
					var replacedHandler = (AsyncCompletedEventHandler)Delegate.Combine(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _mOnBatchDownloadCompleted, replacedHandler, handler2);
				} while(handler != handler2);
			}
			remove {
				AsyncCompletedEventHandler handler2;
				AsyncCompletedEventHandler handler = _mOnBatchDownloadCompleted;

				do {
					handler2 = handler;
					var replacedHandler = (AsyncCompletedEventHandler)Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _mOnBatchDownloadCompleted, replacedHandler, handler2);
				} while(handler != handler2);
			}
		}

		protected IDownloadManager ()
		{
		}

		public abstract bool WillSleep();

		public abstract void StartDownload(IItemDownloader item);

		public abstract void StartBatchDownload(object token, IEnumerable<IItemDownloader> items);

		public abstract void CancelDownload(object itemToken);

		public abstract void CancelBatchDownload(object batchToken);

		public abstract bool IsInDownlaodQueue(object token);

		public abstract IItemDownloader GetDownloaderForToken(object token);

		public abstract void Dispose();

		/// <summary>
		/// Handlers receive the manager, not the item downloader, as sender, so any item context
		/// must travel in args, for example in its UserState.
		/// </summary>
		public void RaiseOnDownloadCompleted(AsyncCompletedEventArgs args) {
			var handler = _mOnDownloadCompleted;

			if (handler != null) {
				handler(this, args);
			}
		}

		/// <summary>
		/// Unlike the item base's version, this does not record a percentage; it only forwards args
		/// to subscribers.
		/// </summary>
		public void RaiseOnDownloadProgressChanged(ItemDownloadProgressChangedEventArgs args) {
			var handler = _mOnDownloadProgressChanged;

			if (handler != null) {
				handler(this, args);
			}
		}

		/// <summary>
		/// Copying the field first means a handler removed concurrently may still be called once
		/// with these args.
		/// </summary>
		public void RaiseOnBatchDownloadProgressChanged(BatchDownloadProgressChangedEventArgs args) {
			var handler = _mOnBatchDownloadProgressChanged;

			if (handler != null) {
				handler(this, args);
			}
		}

		public void RaiseOnBatchDownloadCompleted(AsyncCompletedEventArgs args) {
			var handler = _mOnBatchDownloadCompleted;

			// Handlers run on the caller's thread, so an exception thrown by one stops later
			// handlers and propagates to the caller.
			if (handler != null) {
				handler(this, args);
			}
		}
	}
}
