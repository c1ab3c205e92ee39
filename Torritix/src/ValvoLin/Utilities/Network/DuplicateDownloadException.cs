/*
 * Declares an exception type whose constructor takes one string argument.
 */
using System;

namespace ValvoLin.Utilities.Network
{
	public class DuplicateDownloadException : Exception
	{
		public DuplicateDownloadException (string downloadAlreadyExists)
		{
		}
	}
}
