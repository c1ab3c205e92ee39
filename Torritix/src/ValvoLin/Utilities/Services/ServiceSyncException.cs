/*
 * ServiceException raised during a master/slave sync, carrying the ServiceSyncContext that names
 * both services alongside the usual message and inner exception.
 */
using System;

namespace ValvoLin.Utilities.Services
{
	public class ServiceSyncException : ServiceException
	{
		public ServiceSyncException(ServiceSyncContext context)
		{
			Context = context;
		}
		
		public ServiceSyncException(ServiceSyncContext context, string message)
		:base(message)
		{
			Context = context;
		}
		
		public ServiceSyncException(ServiceSyncContext context, string message, Exception innerException)
		:base(message, innerException)
		{
			Context = context;
		}
		
		/// <summary>
		/// If the context was disposed, its Master and Slave read as null here.
		/// </summary>
		public ServiceSyncContext Context { get; private set; }
	}
}
