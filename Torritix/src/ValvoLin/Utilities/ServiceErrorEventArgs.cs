/*
 * Event data pairing a failing IService with the exception it raised, as ServiceErrorListener
 * passes it to OnServiceError handlers.
 */
using ValvoLin.Utilities.Services;
using System;

namespace ValvoLin.Utilities
{
	public class ServiceErrorEventArgs : EventArgs
    {
		public ServiceErrorEventArgs (Exception ex, IService service)
		{
			this.Service = service;
			this.Error = ex;
		}

		public IService Service { get; private set; }
		
		public Exception Error { get; private set; }
		
		public string Message {get; private set;}
	}
}
