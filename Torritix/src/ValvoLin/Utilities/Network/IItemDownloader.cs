using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace ValvoLin.Utilities.Network
{
	/// <summary>
	/// One download: its state, progress, result, and its place in a batch.
	/// </summary>
	public interface IItemDownloader : IDisposable
	{
		bool IsStarted { get; }

		bool IsCanceled { get; }

		bool IsCompleted { get; }

		event AsyncCompletedEventHandler OnDownloadCompleted;

		event EventHandler<ItemDownloadProgressChangedEventArgs> OnDownloadProgressChanged;

		void Cancel ();

		void Start ();

		Task DownloadAsync ();

		int PercentCompleted { get; }

		Exception Error { get; }

		object Token { get; }

		bool IsBatchPart { get; }

		object BatchToken { get; }

		void SetForBatch (object batchToken);
	}
}
