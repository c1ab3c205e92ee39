using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System;

namespace ValvoLin.Utilities.Logers
{
    /// <summary>
    /// Forwards every call to each child loger in the order given; an exception in one child stops
    /// the rest.
    /// </summary>
    public class CompositeLoger : LogerAsyncBase
    {        
        private List<ILoger> logers;

        public CompositeLoger(IEnumerable<ILoger> logers)
        {
            // Copies the sequence once, so later changes to the caller's collection are not seen.
            this.logers = logers.ToList();
        }
        public ReadOnlyCollection<ILoger> Composites 
        { 
            get
            {
                return logers.AsReadOnly();
            } 
        }

        public override void Flush()
        {
            logers.ForEach(l => l.Flush());
        }

        /// <summary>
        /// Both overloads hand the caller's sendNow and extraInfo on to each child.
        /// </summary>
        public override void LogExceptionSync(string tag, System.Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
        {
            logers.ForEach(p => p.LogException(tag, ex, sendNow, extraInfo));
        }

        public override void LogException(string tag, System.Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
        {
            logers.ForEach(p => p.LogException(tag, ex, sendNow, extraInfo));
        }

        public override void LogMessage(string tag, string message, Dictionary<string, string> extraInfo = null)
        {
            logers.ForEach(p => p.LogMessage(tag, message, extraInfo));
        }
    }
}
