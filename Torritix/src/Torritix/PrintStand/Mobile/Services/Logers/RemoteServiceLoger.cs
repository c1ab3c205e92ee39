using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using ValvoLin.Utilities.Logers;

namespace Torritix.PrintStand.Mobile.Services.Logers
{
	/// <summary>
	/// Sends each entry as JSON ({Time, Type, Tag, Message, ExtraInfo}) to the configuration's log
	/// service (LogServiceUrl). An entry the service does not take is written to the console.
	/// </summary>
	public class RemoteServiceLoger : LogerAsyncBase
	{
		static readonly HttpClient client = new HttpClient ();

		public RemoteServiceLoger ()
		{
		}

		string Url {
			get { return ServiceFactory.Instance.Configuration.GetConfig ().LogServiceUrl; }
		}

		void Send (string type, string tag, string message, Dictionary<string, string> extraInfo)
		{
			var entry = JsonConvert.SerializeObject (new { Time = DateTime.Now, Type = type, Tag = tag, Message = message, ExtraInfo = extraInfo });
			try {
				using (var response = client.PostAsync (Url, new StringContent (entry, Encoding.UTF8, "application/json")).Result) {
					response.EnsureSuccessStatusCode ();
				}
			} catch (Exception e) {
				Console.Error.WriteLine ("Remote log not sent ({0}): {1}", e.GetBaseException ().Message, entry);
			}
		}

		public override void LogException (string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
		{
			var extra = extraInfo == null ? new Dictionary<string, string> () : new Dictionary<string, string> (extraInfo);
			extra ["StackTrace"] = ex.StackTrace;
			extra ["ExceptionType"] = ex.GetType ().FullName;
			Send ("Exception", tag, ex.Message, extra);
		}

		public override void LogExceptionSync (string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
		{
			LogException (tag, ex, sendNow, extraInfo);
		}

		public override void LogMessage (string tag, string message, Dictionary<string, string> extraInfo = null)
		{
			Send ("Message", tag, message, extraInfo);
		}

		/// <summary>
		/// Entries are sent as they come; nothing waits.
		/// </summary>
		public override void Flush ()
		{
		}
	}
}
