/*
 * Raised when configuration cannot be opened, read or parsed; the two-argument form keeps the
 * cause.
 */
using System;

namespace ValvoLin.Utilities.Configuration
{
	public class LANDATECConfigurationException : Exception
	{
		public LANDATECConfigurationException (string message) : base (message)
		{}

		public LANDATECConfigurationException (string message, Exception inner) : base (message, inner)
		{}
	}
}
