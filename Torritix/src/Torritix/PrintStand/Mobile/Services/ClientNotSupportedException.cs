/*
 * Exception for a client the service does not support, adding only the three standard constructors
 * on top of ServiceException.
 */
using System;

using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	public class ClientNotSupportedException:ServiceException
	{
		public ClientNotSupportedException ()
		{

		}

		public ClientNotSupportedException(string message):base(message)
		{

		}

		public ClientNotSupportedException(string message, Exception innerException):base(message, innerException)
		{

		}
	}
}
