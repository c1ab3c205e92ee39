/*
 * ServiceException subtype for web service failures, letting callers tell them apart from
 * authorization and sync errors; constructors forward to the base.
 */
using System;

namespace ValvoLin.Utilities.Services
{
    public class WebServiceException : ServiceException
    {
        public WebServiceException()
        {
        }

        public WebServiceException(string message)
            : base(message)
        {
        }

        public WebServiceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
