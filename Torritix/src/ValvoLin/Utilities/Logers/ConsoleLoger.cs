using System;
using System.Collections.Generic;

namespace ValvoLin.Utilities.Logers
{
    public class ConsoleLoger : LogerAsyncBase
    {
        public ConsoleLoger()
            : base()
        {

        }

        public override void LogExceptionSync(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
        {
            this.LogException(tag, ex, sendNow, extraInfo);
        }

        /// <summary>
        /// The tag is not written for exceptions, and extraInfo is ignored.
        /// </summary>
        public override void LogException(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
        {
            // Only the first inner exception of an AggregateException is printed; the others are
            // dropped.
            if (ex is AggregateException)
            {
                AggregateException a = ex as AggregateException;
                ex = a.InnerExceptions[0];
            }
            Console.WriteLine(string.Format("{1}: Exception of type:{0} happened \n Message:{2}\n StackTrace: {3}\n ----------",
                ex.GetType().Name, DateTime.Now,
                ex.Message, ex.StackTrace));
        }

        public override void LogMessage(string tag, string message, Dictionary<string, string> extraInfo = null)
        {
            Console.WriteLine(string.Format("{0} on {1} \n Message: {2}",
                tag, DateTime.Now,
                message));
        }

        /// <summary>
        /// Console output needs no flushing.
        /// </summary>
        public override void Flush()
        {

        }
    }
}
