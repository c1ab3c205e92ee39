using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvoLin.Utilities.Services;

namespace ValvoLin.Utilities.Logers
{

    /// <summary>
    /// Base class for logers; subclasses supply the sync operations and get task-based wrappers for
    /// free.
    /// </summary>
    public abstract class LogerAsyncBase : ILoger
    {
        public virtual void Init()
        {

        }

        /// <summary>
        /// Both async variants run the sync method on the thread pool; the returned task faults if
        /// that method throws.
        /// </summary>
        public virtual Task LogExceptionAsync(string tag, Exception ex, Dictionary<string, string> extraInfo)
        {
            return Task.Factory.StartNew(() => this.LogException(tag, ex, true, extraInfo));
        }

        public virtual Task LogMessageAsync(string tag, string message, Dictionary<string, string> extraInfo)
        {
            return Task.Factory.StartNew(() => this.LogMessage(tag, message, extraInfo));
        }

        public abstract void LogException(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null);

        public abstract void LogExceptionSync(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null);

        public abstract void LogMessage(string tag, string message, Dictionary<string, string> extraInfo = null);

        public abstract void Flush();
    }
}
