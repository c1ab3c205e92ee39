/*
 * Exception for a bad HTTP status from the service, whose message starts with "Service returned
 * bad status->" and the code, plus an optional message on a new line.
 */
using System;
using System.Net;

namespace Torritix.PrintStand.Mobile.Services
{
	public class PrintStandServiceException : Exception
	{
		public PrintStandServiceException (HttpStatusCode statusCode) : base ("Service returned bad status->" + statusCode)
		{
			this.StatusCode = statusCode;
		}

		public PrintStandServiceException (HttpStatusCode statusCode, string message) : base ("Service returned bad status->" + statusCode +"\n"+message)
		{
			this.StatusCode = statusCode;
		}

		public HttpStatusCode StatusCode {
			get;
			private set;
		}
	}

   
}
