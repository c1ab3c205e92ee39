using System;
using Android.Util;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Messages for the user. The one on screen is kept in Current (null once dismissed) and
	/// written to the device log.
	/// </summary>
	public class Messages : IMessages
	{
		const string TAG = "Messages";

		public Messages ()
		{
		}

		/// <summary>
		/// The message on screen, or null.
		/// </summary>
		public string Current { get; private set; }

		public void ShowError (string message, int ms = 0)
		{
			Current = message;
			Log.Error (TAG, message);
		}

		public void ShowMessage (string message)
		{
			Current = message;
			Log.Info (TAG, message);
		}

		public void ShowToast (string message, int ms)
		{
			Current = message;
			Log.Info (TAG, message);
		}

		public void ShowStatus (string message, int ms)
		{
			Current = message;
			Log.Info (TAG, message);
		}

		public void Dismiss ()
		{
			Current = null;
		}
	}
}
