using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using ValvoLin.Utilities;

namespace ValvoLin.Utilities.Logers
{
    public class JsonFileLoger : LogerAsyncBase, IFileLoger
    {
        object locker =new object();
        public JsonFileLoger(string filePath, string template = null)
        {
            FilePath = filePath;
            if (template != null)
                this.template = template;

            if (!Directory.Exists(Path.GetDirectoryName(filePath)))
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));

            if (!File.Exists(filePath))
                File.Create(filePath).Close();

        }
        public string FilePath { get; protected set; }

        /// <summary>
        /// Placeholders in braces are filled by Inject from the matching property names. Values are
        /// inserted between single quotes without escaping, so a quote in a message breaks the
        /// JSON-like entry.
        /// </summary>
        protected string template = "\r\n{\r\n'Time':'{Time}',\r\n'Type':'{Type}',\r\n'Tag':'{Tag}',\r\n'Message':'{Message}',\r\n'ExtraInfo':{ExtraInfo}\r\n}\r\n";
        /// <summary>
        /// This property is separate from the template field that formatting actually uses, and it
        /// is never assigned here.
        /// </summary>
        public string Template
        {
            get;
            protected set;
        }

        /// <summary>
        /// Flushing deletes the whole log file in the background, and the next append creates it
        /// again.
        /// </summary>
        public override void Flush()
        {
            Task.Factory.StartNew(() =>
                {
                    lock (locker)
                    {
                        File.Delete(FilePath);
                    }
                });            
        }

        public override void LogExceptionSync(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
        {
            this.LogException(tag, ex, sendNow, extraInfo);            
        }

        public override void LogException(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
        {
            try
            {
                // On failure it waits 200 ms and tries once more, for example when the file is
                // briefly locked by an append or a delete on another thread.
                _LogException(tag, ex, extraInfo);
            }
            catch (Exception)
            {
                Thread.Sleep(200);
                try
                {
                    _LogException(tag, ex, extraInfo);
                }
                catch (Exception)
                {
                    // If the retry also fails, the entry is dropped, as a failed LogMessage
                    // append is: the logged exception stays with its caller.
                }
                
            }
        }

        void _LogException(string tag, System.Exception ex, Dictionary<string, string> extraInfo)
        {
            if (extraInfo == null)
                extraInfo = new Dictionary<string, string>();
            else
                extraInfo = new Dictionary<string, string>(extraInfo, extraInfo.Comparer);

            // Keys that the caller already supplied win over the computed values.
            if (!extraInfo.ContainsKey("StackTrace"))
                extraInfo.Add("StackTrace", GetStackTrace(ex));

            if (!extraInfo.ContainsKey("ExceptionType"))
                extraInfo.Add("ExceptionType", ex.GetType().FullName);

            var logEntry = this.template.Inject(new { Time = System.DateTime.Now, 
                Type = "Exception",
                Tag = tag,
                Message = ex.Message, 
                ExtraInfo = extraInfo.ToJsonString() });
            // Unlike LogMessage, this append runs on the calling thread without taking the locker.
            File.AppendAllText(FilePath, logEntry);
        }

        private string GetStackTrace(System.Exception ex)
        {
            Exception e1 = ex;
            // Walks down nested AggregateExceptions to the first non-aggregate inner exception, so
            // the trace points at the real failure.
            if (e1 is AggregateException)
            {
                while (e1.InnerException !=null && e1 is AggregateException)
                    e1 = e1.InnerException;      
            }
            return e1.StackTrace;
        }

        /// <summary>
        /// The write is queued as a task, so entries can land out of order and after this method
        /// returns.
        /// </summary>
        public override void LogMessage(string tag, string message, Dictionary<string, string> extraInfo)
        {
            Task.Factory.StartNew(() =>
                                      {
                                          lock (locker)
                                          {
                                              File.AppendAllText(FilePath, template.Inject(new {Type="Message",
                                                                                                               Time =DateTime.Now, 
                                                                                                               Tag = tag
                                                                                                               , Message = message,
                                                                                                               ExtraInfo = extraInfo.ToJsonString()}));
                                          }
                                      });
        }
    }
}
