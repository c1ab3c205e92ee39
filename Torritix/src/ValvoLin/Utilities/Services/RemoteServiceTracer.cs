/*
 * Formats one remote service call (URL, method, cookie, request and response bodies, elapsed time
 * and an optional stack trace) into a JSON-like text block and passes it to the injected logger
 * under the REQUEST_TRACE tag.
 */
using System;
using System.Diagnostics;
using ValvoLin.Utilities.Logers;
using ValvoLin.Utilities.Services;

namespace ValvoLin.Utilities.Services
{

	public class RemoteServiceTracer
	{
		/// <summary>
		/// Each brace placeholder is matched by name to a property of the anonymous object built in
		/// LogServiceRequest.
		/// </summary>
		static string template = "{\r\n\t'Time':'{Time}',\r\n\t'Milis':'{RequestTime}'\r\n\t'Method':'{Method}',\r\n\t'Cookie':'{Cookie}',\r\n\t'Url':'{Url}',\r\n\t'RequestData':'{Data}',\r\n\t'ResponseData':'{ResponseData}',\r\n\t'StackTrace':'{StackTrace}'\r\n}";

		ILoger loger;

		public RemoteServiceTracer(ILoger loger)
		{
			this.loger = loger;
		}

		public void LogServiceRequest(string url, string method, string Cookie, string requestData, string response, bool includeTrace = false, long requestTime = -1)
		{
			// A null request body is written as the text null, while a null response further down
			// becomes an empty string.
			var data = requestData != null ? requestData : "null";
			var trace = "null";

			if (includeTrace)
			{
				// The trace is taken here, so it starts inside this method.
				trace = new StackTrace().ToString();
			}

			var resp = response == null ? string.Empty : response;

			var message = template.Inject( new
			{
				Time = DateTime.Now,
				Url = url,
				Method = method.ToUpper(),
				Cookie = Cookie,
				Data = data,
				StackTrace = trace,
				ResponseData = resp,
				RequestTime = requestTime
			});

			loger.LogMessage("REQUEST_TRACE", message, null);
		}
	}
}
