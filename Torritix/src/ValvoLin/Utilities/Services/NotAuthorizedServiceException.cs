/*
 * ServiceException subtype for a service call refused authorization, so handlers catching
 * ServiceException also receive it; constructors forward to the base.
 */
using System;

namespace ValvoLin.Utilities.Services
{
    public class NotAuthorizedServiceException : ServiceException
    {
        public NotAuthorizedServiceException()
        {
        }

        public NotAuthorizedServiceException(string message)
            : base(message)
        {
        }

        public NotAuthorizedServiceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
