/*
 * General exception for a parameter given an unacceptable value; its three constructors pass
 * message and inner exception straight to Exception.
 */
using System;

namespace ValvoLin.Utilities.Services
{
	public class InvalidParameterValueException : Exception
    {
        public InvalidParameterValueException()
        {
        }

        public InvalidParameterValueException(string message)
            : base(message)
        {
        }

        public InvalidParameterValueException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
