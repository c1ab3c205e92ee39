using System;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class LoadEventStatusChangeArgs : EventArgs
	{
		public LoadEventStatusChangeArgs(LoadStatusChangeType type, string message = null)
		{
			Type = type;
			Message = message;
		}

		public LoadStatusChangeType Type { get; private set; }

		/// <summary>
		/// Text to show the reader; null for a plain Success.
		/// </summary>
		public string Message { get; private set; }
	}
}
