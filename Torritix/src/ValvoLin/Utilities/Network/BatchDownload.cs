using System.Collections.Generic;
using System.ComponentModel;
using ValvoLin.Utilities.Concurrency;

namespace ValvoLin.Utilities.Network
{
    /// <summary>
    /// Is itself the list of downloaders; add items through AddDownloader so completion is tracked.
    /// </summary>
    public class BatchDownload:List<IItemDownloader>
    {     
        public BatchDownload(object token) 
        {
            this.Token = token;            
        }
        public event AsyncCompletedEventHandler OnBatchDownloadCompleted;
        public event System.EventHandler<BatchDownloadProgressChangedEventArgs> OnBatchDownloadProgressChanged;
                        
        public object Token { get; private set; }
                
        public double PercentFinished { get; protected set; }
        
        public bool IsFinished { get; private set; }

        public bool IsStarted { get; private set; }

        public bool IsCanceled { get; private set; }

        public int FinishedCount{get;set;}

        public bool StopOnError{get;set;}

        readonly ReaderWriterObjectLocker progressLocker = new ReaderWriterObjectLocker();
        readonly ReaderWriterObjectLocker StateSync = new ReaderWriterObjectLocker();

        readonly DownloadExceptionSummary exceptionSummary = new DownloadExceptionSummary("Download Error!");

        public void AddDownloader(IItemDownloader item)
        {
            // The subscription must happen before any item starts, or a finish would be missed and
            // the batch never completes.
            item.OnDownloadCompleted += OnItemDownloadCompleted;
            item.SetForBatch(this.Token);
            this.Add(item);
        }

        public void Cancel()
        {
            foreach (var item in this)
            {
                item.Cancel();
            }
        }

        void OnItemDownloadCompleted(object sender, AsyncCompletedEventArgs args)
        {
            // Holds the state lock for writing, so completions run these steps one at a time.
            using (StateSync.LockForWrite())
            {
                if (args.Error != null)
                    exceptionSummary.AddException(args.Error);

                using (progressLocker.LockForWrite())
                {
                    // Takes the read lock nested inside the write lock; that re-entrant use
                    // depends on ReaderWriterObjectLocker allowing it.
                    using (progressLocker.LockForRead())
                    {
                        this.FinishedCount += 1;
                        // Finishes when completions reach the item count; for example, 3 of 4
                        // gives 75, and the 4th sets 100.
                        this.IsFinished = this.FinishedCount == this.Count;
                        if (IsFinished)
                        {
                            this.PercentFinished = 100;
                        }
                        else
                        {
                            this.PercentFinished = (((double)(this.FinishedCount)) / ((double)(this.Count)) * 100);
                        }
                    }
                }

                if (this.OnBatchDownloadProgressChanged != null)
                    this.OnBatchDownloadProgressChanged(
                         this,
                         new BatchDownloadProgressChangedEventArgs(args.UserState,
                             this.Token,
                             (int)this.PercentFinished));

                // Errors are collected from every item and reported together; StopOnError is not
                // consulted. Cancelled reflects only the last item.
                if (this.IsFinished && OnBatchDownloadCompleted != null)
                {
                    this.OnBatchDownloadCompleted(this, new AsyncCompletedEventArgs(
                        exceptionSummary.HasErrors ? exceptionSummary : null, args.Cancelled, this.Token));
                }
            }
        }        
    }
}
