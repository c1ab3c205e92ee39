/*
 * Base of the service exception family: NotAuthorizedServiceException, WebServiceException and
 * ServiceSyncException derive from it, and its constructors forward to Exception.
 */
using System;

namespace ValvoLin.Utilities.Services
{
    public class ServiceException : System.Exception
    {
        public ServiceException()
        {
        }

        public ServiceException(string message)
            : base(message)
        {
        }

        public ServiceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
