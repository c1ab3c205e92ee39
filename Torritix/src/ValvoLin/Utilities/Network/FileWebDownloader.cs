/*
 * Fetches one item with WebClient into a temporary path, then replaces the destination file with
 * it and sets its attributes. Start creates folders and begins the fetch on a pool thread; the
 * result comes back through OnClientCompleted, which removes the partial file on error or cancel,
 * or moves the file into place. Each ending sets IsCompleted before raising the completion event,
 * which lets the manager prune the item. Cancel before a client exists completes at once;
 * otherwise completion follows from the client's callback.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace ValvoLin.Utilities.Network
{
	public class FileWebDownloader : ItemDownloaderBase
	{
		private DownloadItem Item;
        private IFileSystemAttributesSetter fsSetter;

		public FileWebDownloader(DownloadItem item, IFileSystemAttributesSetter fsSetter)
		{
			this.Token = item.Token;
			this.Item = item;
            this.fsSetter = fsSetter;
		}

		private WebClient Client { get; set; }

		public override void Cancel()
		{
			this.IsCanceled = true;
			// Clearing IsStarted frees the item's slot under the manager's concurrency cap.
			this.IsStarted = false;

			if (this.Client != null)
			{
				this.Client.CancelAsync();
			}
			else
			{
				this.IsCompleted = true;
				this.RaiseOnDownloadCompleted(new AsyncCompletedEventArgs(null, true, this.Token));
			}
		}

		public override void Start()
		{
			this.IsCanceled = false;
			this.IsStarted = true;
			this.IsCompleted = false;


			// Directory creation and request setup run on a pool thread, so the caller does not
			// block on file I/O. A Cancel made before this runs has raised the cancelled
			// completion already, so nothing is fetched then.
			Task.Factory.StartNew(() =>
			{
				var item = this.Item;
				if (this.IsCanceled)
				{
					return;
				}

				this.EnsureClientIsSet();
				if (!Directory.Exists(Path.GetDirectoryName(item.TempDestination)))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(item.TempDestination));
				}

				if (!Directory.Exists(Path.GetDirectoryName(item.Destination)))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(item.Destination));
				}

				this.Client.DownloadFileAsync(new Uri(item.Url), item.TempDestination, item.Token);
			}).ContinueWith(t =>
			{
				// A failed setup (a folder that cannot be made, a malformed address) completes
				// with its error, as a failed fetch does.
				this.Error = t.Exception.InnerException;
				this.IsCompleted = true;
				this.RaiseOnDownloadCompleted(new AsyncCompletedEventArgs(this.Error, false, this.Token));
			}, TaskContinuationOptions.OnlyOnFaulted);
		}

		private void EnsureDirectoryStructureForDownloadItem()
		{
			if (!Directory.Exists(Path.GetDirectoryName(this.Item.TempDestination)))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(this.Item.TempDestination));
			}

			if (!Directory.Exists(Path.GetDirectoryName(this.Item.Destination)))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(this.Item.Destination));
			}
		}

		public override Task DownloadAsync()
		{
			this.IsCanceled = false;
			this.IsStarted = true;
			this.IsCompleted = false;

			this.EnsureClientIsSet();
			this.EnsureDirectoryStructureForDownloadItem();

			return Client.DownloadFileTaskAsync(new Uri(this.Item.Url), this.Item.TempDestination);
		}

		/// <summary>
		/// A fresh client each time; the old one is unhooked first, so its late callbacks no longer
		/// reach this downloader.
		/// </summary>
		private void EnsureClientIsSet()
		{
			if (this.Client != null)
			{
				this.Client.DownloadFileCompleted -= this.OnClientCompleted;
				this.Client.DownloadProgressChanged -= this.OnClientDownloadProgressChanged;
			}

			this.Client = new WebClient();
			this.Client.DownloadFileCompleted += this.OnClientCompleted;
			this.Client.DownloadProgressChanged += this.OnClientDownloadProgressChanged;
		}

		public override void Dispose()
		{
			if (this.Client != null)
			{
				this.Client.Dispose();
			}

			this.Client = null;
			this.Item = null;
		}

		protected virtual async void OnClientCompleted(object sender, AsyncCompletedEventArgs args)
		{
			// Cancelled and Error come from the client, so a cancel that raced with completion is
			// still reported as cancelled.
			this.IsCanceled = args.Cancelled;
			this.Error = args.Error;

			if (this.Error != null || this.IsCanceled)
			{
				this.CleanupIfNotDownlaoded();
				this.IsCompleted = true;
				this.RaiseOnDownloadCompleted(args);
			}
			else
			{
				try
				{
					// The move runs on a pool thread; a failure there is caught below and reported
					// as completion with that error and the same user state.
					await Task.Factory.StartNew(() =>
					{
						// Overwrite the file if it already exists
						if (File.Exists(this.Item.Destination))
						{
							File.Delete(this.Item.Destination);
						}

						File.Move(this.Item.TempDestination, this.Item.Destination);

						this.fsSetter.SetAttributes(this.Item.Destination, new FileAttributes { IsOnCloud = false });
					});

					this.IsCompleted = true;
					this.RaiseOnDownloadCompleted(args);
				}
				catch (Exception e)
				{
					this.IsCompleted = true;
					this.RaiseOnDownloadCompleted(new AsyncCompletedEventArgs(e, false, args.UserState));
				}
			}
		}

		protected virtual void OnClientDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs args)
		{
			// UserState is the item token passed to DownloadFileAsync in Start.
			this.RaiseOnDownloadProgressChanged(new ItemDownloadProgressChangedEventArgs(args.UserState, args.ProgressPercentage));
		}

		protected void CleanupIfNotDownlaoded()
		{
			if (this.Client != null)
			{
				this.Client.Dispose();
			}

			// Item is checked because Dispose sets it to null.
			if (this.Item != null && File.Exists(this.Item.TempDestination))
			{
				File.Delete(this.Item.TempDestination);
			}
		}
	}
}
