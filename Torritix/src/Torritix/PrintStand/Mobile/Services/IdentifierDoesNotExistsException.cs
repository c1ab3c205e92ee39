/*
 * Data store exception for a missing identifier, passing the message and optional inner exception
 * to DataStoreException.
 */
using System;

namespace Torritix.PrintStand.Mobile.Services
{
	public class IdentifierDoesNotExistsException : DataStoreException
	{
		public IdentifierDoesNotExistsException (string message, Exception innerException)
			: base (message, innerException)
		{
		}

		public IdentifierDoesNotExistsException (string message) : base (message) {
		}
	}
}
