/*
 * Lazily created shared listener that relays service errors to subscribers: NotifyServiceError
 * wraps the exception and service in ServiceErrorEventArgs and raises OnServiceError with this
 * listener as sender.
 */
using ValvoLin.Utilities;
using ValvoLin.Utilities.Services;
using System;

namespace ValvoLin.Utilities
{
    public class ServiceErrorListener
    {
		static ServiceErrorListener instance;
		public ServiceErrorListener ()
		{
			
		}
		
		public static ServiceErrorListener Instance{
			get{ 
				if(instance == null)
					instance = new ServiceErrorListener ();
				return instance;
			}
		}
		
		public event EventHandler<ServiceErrorEventArgs> OnServiceError;
		
		public void NotifyServiceError(Exception ex, IService service){
			// With no subscribers attached, the notification is dropped silently.
			if(this.OnServiceError != null)
				this.OnServiceError(this, new ServiceErrorEventArgs(ex, service));
		}
	}
}
