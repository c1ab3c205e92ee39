using System;
using System.Collections.Generic;

namespace ValvoLin.Utilities
{
    /// <summary>
    /// Collects the errors of a batch; HasErrors tells whether any were added.
    /// </summary>
    public sealed class DownloadExceptionSummary:Exception
    {
        public DownloadExceptionSummary(string message)
            : base(message)
        {
            this.InnerExceptions = new List<Exception>();
        }

        public void AddException(Exception ex)
        {
            this.InnerExceptions.Add(ex);
        } 

        public List<Exception> InnerExceptions { get;private set; }

        public bool HasErrors
        {
            get { return InnerExceptions.Count > 0; }
        }
    }
}
