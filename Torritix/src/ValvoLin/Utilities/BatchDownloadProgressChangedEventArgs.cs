namespace ValvoLin.Utilities
{
    /// <summary>
    /// Adds the owning batch's token to an item progress event.
    /// </summary>
    public class BatchDownloadProgressChangedEventArgs : ItemDownloadProgressChangedEventArgs
    {
        public BatchDownloadProgressChangedEventArgs()
            : base()
        {

        }
        public BatchDownloadProgressChangedEventArgs(object userState, object batchToken, int percentCompleted)
            : base(userState, percentCompleted)
        {

            this.BatchToken = batchToken;
        }
        public virtual object BatchToken { get; protected set; }
    }
}
