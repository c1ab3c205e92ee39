/*
 * Runs a background scheduler thread that starts queued downloaders, at most one per 100 ms pass,
 * while fewer than the concurrency cap report IsStarted. Single downloaders and batch members
 * share one active list, guarded by reader/writer locks, which the scheduler prunes of completed
 * items on each pass. Completion and progress from single downloaders are re-raised as manager
 * events; batch members are silenced here and their batch reports instead, and is dropped with its
 * items when it completes. The scheduler thread ends after more than 10 idle passes with an empty
 * list and is restarted by the next StartDownload or StartBatchDownload.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using ValvoLin.Utilities.Concurrency;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using System.Linq;

namespace ValvoLin.Utilities.Network
{
	public class DownloadManagerMultiThread : IDownloadManager
	{
		/// <summary>
		/// Process-wide manager set by SetInstance; a later call replaces it, and Instance throws
		/// until the first call.
		/// </summary>
		private static DownloadManagerMultiThread instance;
		private bool debugMode;
		private Thread mainThread;

		private List<IItemDownloader> activeDownloadList = new List<IItemDownloader>();
		private List<BatchDownload> batchDownloads = new List<BatchDownload>();


		private ReaderWriterObjectLocker activeDownloadListSync = new ReaderWriterObjectLocker();
		private ReaderWriterObjectLocker batchDownloadsListSync = new ReaderWriterObjectLocker();


		/// <summary>
		/// Cap on items reporting IsStarted; with 10, the scheduler starts nothing while 10 are
		/// started.
		/// </summary>
		private int maxConcurentDownloads = 10;

		private ReaderWriterObjectLocker mainThreadSync = new ReaderWriterObjectLocker();


		/// <summary>
		/// Consecutive scheduler passes that found the active list empty with nothing to start;
		/// reset when an item starts or the list is non-empty.
		/// </summary>
		private int inactiveCycles;


		public DownloadManagerMultiThread(int maxConcurentDownloads, bool debugMode = true)
		{
			this.maxConcurentDownloads = maxConcurentDownloads;
			this.debugMode = debugMode;
		}

		public static void SetInstance(int maxThreads, bool debugMode = false)
		{
			instance = new DownloadManagerMultiThread(maxThreads, debugMode);
		}

		public static IDownloadManager Instance
		{
			get
			{
				if (instance != null)
				{
					return instance;
				}

				throw new NotSupportedException("Instance is not Set, please use the static Set Instance Method");
			}
		}

		public bool IsActive { get; private set; }

		public ReadOnlyCollection<IItemDownloader> Downloads
		{
			get
			{
				return activeDownloadList.AsReadOnly();
			}
		}

		private IDisposable LockActiveDownloadList(bool lockForWrite)
		{
			if (lockForWrite)
			{
				return activeDownloadListSync.LockForWrite();
			}

			return activeDownloadListSync.LockForRead();
		}

		private IDisposable LockBatchDownloadList(bool lockForWrite)
		{
			if (lockForWrite)
			{
				return batchDownloadsListSync.LockForWrite();
			}

			return batchDownloadsListSync.LockForRead();
		}

		public override void CancelDownload(object token)
		{
			// Only the first downloader whose token matches is cancelled; an unknown token
			// does nothing. Cancel runs after the lookup's lock is released, because a cancel that
			// completes at once removes the downloader under the write lock.
			var downloader = this.GetDownloaderForToken(token);
			if (downloader != null)
			{
				downloader.Cancel();
			}
		}

		public override void CancelBatchDownload(object batchToken)
		{
			BatchDownload batch;
			// Lookup under the read lock, Cancel after it is released; the first batch whose
			// Equals accepts the token is cancelled, and an unknown token does nothing.
			using (LockBatchDownloadList(false))
			{
				batch = batchDownloads.Find(p => p.Equals(batchToken));
			}
			if ( batch != null )
			{
				batch.Cancel();
			}
		}

		public override void StartDownload(IItemDownloader downloader)
		{
			using (this.mainThreadSync.LockForWrite())
			{
				this.EnsureSchedulerIsStarted();

				using (this.LockActiveDownloadList(true))
				{
					using (this.LockActiveDownloadList(false))
					{
						// A token already queued is ignored, so handlers are never attached twice
						// and the item is not listed twice.
						if (this.IsInDownlaodQueue(downloader))
						{
						}
						else
						{
							this.AssignDownloaderHandlers(downloader);

							this.activeDownloadList.Add(downloader);
						}
					}
				}
			}
		}

		public override bool IsInDownlaodQueue(object token)
		{
			return this.GetDownloaderForToken(token) != null;
		}

		public bool IsInDownlaodQueue(IItemDownloader downloader)
		{
			return this.IsInDownlaodQueue(downloader.Token);
		}

		/// <summary>
		/// Returns the first downloader whose Token equals the given one, or null.
		/// </summary>
		public override IItemDownloader GetDownloaderForToken(object token)
		{
			using (this.LockActiveDownloadList(false))
			{
				return this.activeDownloadList.FirstOrDefault(p => p.Token.Equals(token));
			}
		}

		public override void StartBatchDownload(object token, IEnumerable<IItemDownloader> items)
		{
			using (this.mainThreadSync.LockForWrite())
			{
				using (this.mainThreadSync.LockForRead())
				{
					this.EnsureSchedulerIsStarted();

					using (this.LockBatchDownloadList(true))
					{
						BatchDownload batch = new BatchDownload(token);
						// Each item gets the manager's handlers, so its events are seen, but batch
						// parts are filtered out in those handlers.
						foreach (var downloader in items)
						{
							this.AssignDownloaderHandlers(downloader);
							batch.AddDownloader(downloader);
						}

						batch.OnBatchDownloadCompleted += this.OnBatchItemDownloadCompleted;
						batch.OnBatchDownloadProgressChanged += this.OnBatchItemDownloadProgressChanged;

						this.batchDownloads.Add(batch);

						// Unlike StartDownload, members are appended without checking for tokens
						// already queued.
						EnqueueBatch(batch);
					}
				}
			}
		}

		private void EnsureSchedulerIsStarted()
		{
			// Starts a new scheduler thread whenever none exists or the last one has ended.
			if ((this.mainThread == null) || !this.mainThread.IsAlive)
			{
				this.mainThread = new Thread(new ThreadStart(this.DownloadsScheduler));
				this.mainThread.Start();
			}
		}

		/// <summary>
		/// Stops only when the list is empty and more than 10 idle passes have run (about 1.1 s at
		/// 100 ms each); the counter is reset so a restarted thread begins counting from zero.
		/// </summary>
		private bool ContinueActivity()
		{
			using (this.LockActiveDownloadList(true))
			{
				this.IsActive = !(this.activeDownloadList.Count == 0 && this.inactiveCycles > 10);
				if (!this.IsActive)
				{
					this.inactiveCycles = 0;
				}

				return this.IsActive;
			}
		}

		private void EnqueueBatch(BatchDownload batch)
		{
			using (this.LockActiveDownloadList(true))
			{
				foreach (var item in batch)
				{
					this.activeDownloadList.Add(item);
				}
			}
		}

		private void DownloadsScheduler()
		{
			// Each pass prunes completed items, then starts at most the first unstarted one, so
			// ten queued items take about a second to all be running.
			while (this.ContinueActivity())
			{
				using (LockActiveDownloadList(true))
				{
					using (LockActiveDownloadList(false))
					{
						this.CleanCompletedDownloads();

						bool newDownloaderCanBeStarted = this.NewDownloaderCanBeStarted();
						if (newDownloaderCanBeStarted)
						{
							var nextItemDownloader = this.GetNextPendingDownloadItemIfAny();
							if (nextItemDownloader != null)
							{
								this.inactiveCycles = 0;
								nextItemDownloader.Start();
							}
							else
							{
								this.SetCyclesActivity();
							}
						}
					}
				}

				Thread.Sleep(100);
			}

			if (this.debugMode)
			{
				Console.WriteLine("Main Thread whent to sleep until activated");
			}
		}

		/// <summary>
		/// True when nothing is queued or every queued item is completed.
		/// </summary>
		public override bool WillSleep()
		{
			using (LockActiveDownloadList(false))
			{
				return activeDownloadList.All(p => p.IsCompleted == true) || activeDownloadList.Count == 0;
			}
		}

		private void CleanCompletedDownloads()
		{
			for (int i = 0; i < this.activeDownloadList.Count; i++)
			{
				if (this.activeDownloadList[i].IsCompleted)
				{
					// remove from collection
					this.RemoveDownload(this.activeDownloadList[i]);
				}
			}
		}

		private void SetCyclesActivity()
		{
			if (this.activeDownloadList.Count == 0)
			{
				this.inactiveCycles++;
			}
			else
			{
				this.inactiveCycles = 0;
			}
		}

		/// <summary>
		/// Cancel on FileWebDownloader clears IsStarted, so a cancelled item stops counting toward
		/// the cap.
		/// </summary>
		private bool NewDownloaderCanBeStarted()
		{
			int startedDownloads = 0;
			foreach (var d in this.activeDownloadList)
			{
				if (d.IsStarted)
				{
					startedDownloads++;
				}
			}

			return startedDownloads < this.maxConcurentDownloads;
		}

		/// <summary>
		/// List order decides, so items start first-in, first-out.
		/// </summary>
		private IItemDownloader GetNextPendingDownloadItemIfAny()
		{
			IItemDownloader itemToStart = null;
			for (int i = 0; i < this.activeDownloadList.Count; i++)
			{
				if (!this.activeDownloadList[i].IsStarted)
				{
					itemToStart = this.activeDownloadList[i];
					break;
				}
			}

			return itemToStart;
		}

		private void AssignDownloaderHandlers(IItemDownloader downloader)
		{
			downloader.OnDownloadCompleted += this.OnClientCompleted;
			downloader.OnDownloadProgressChanged += this.OnClientProgressChanged;
		}

		private void OnClientProgressChanged(object sender, ItemDownloadProgressChangedEventArgs args)
		{
			var downloader = sender as IItemDownloader;
			// Batch parts are dropped here because their batch raises its own progress.
			if (!downloader.IsBatchPart)
			{
				this.RaiseOnDownloadProgressChanged(args);
			}
		}

		private void OnClientCompleted(object sender, AsyncCompletedEventArgs args)
		{
			var downloader = sender as IItemDownloader;
			if (this.debugMode)
			{
				Console.WriteLine("Finished Download");
			}

			if (!downloader.IsBatchPart)
			{
				if (this.debugMode)
				{
					Console.WriteLine("Raising Completed Event");
				}

				this.RaiseOnDownloadCompleted(args);
			}
		}

		private void OnBatchItemDownloadProgressChanged(object sender, BatchDownloadProgressChangedEventArgs args)
		{
			this.RaiseOnBatchDownloadProgressChanged(args);
		}

		private void OnBatchItemDownloadCompleted(object sender, AsyncCompletedEventArgs args)
		{
			// The batch and its items are removed before the event is raised, so handlers see them
			// gone.
			var batch = sender as BatchDownload;
			// Cleanup completed batch downloads
			this.RemoveBatch(batch);

			this.RaiseOnBatchDownloadCompleted(args);
		}

		private void RemoveDownload(IItemDownloader d)
		{
			using (this.LockActiveDownloadList(true))
			{
				this.activeDownloadList.Remove(d);
			}
		}

		private void RemoveBatch(BatchDownload batch)
		{
			foreach (var item in batch)
			{
				this.RemoveDownload(item);
			}

			using (this.LockBatchDownloadList(true))
			{
				this.batchDownloads.Remove(batch);
			}
		}

		/// <summary>
		/// Only the active list is cleared; batches and the scheduler thread are left as they are.
		/// </summary>
		public override void Dispose()
		{
			using (LockActiveDownloadList(true))
			{
				this.activeDownloadList.Clear();
			}
		}
	}
}
