using System;
using Android.App;
using Android.Util;
using Android.Widget;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Messages for the user. The one on screen is kept in Current (null once dismissed), shown
	/// as a toast and written to the device log.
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
			Show (message);
			Log.Error (TAG, message);
		}

		public void ShowMessage (string message)
		{
			Show (message);
			Log.Info (TAG, message);
		}

		public void ShowToast (string message, int ms)
		{
			Show (message);
			Log.Info (TAG, message);
		}

		public void ShowStatus (string message, int ms)
		{
			Show (message);
			Log.Info (TAG, message);
		}

		void Show (string message)
		{
			Current = message;
			Toast.MakeText (Application.Context, message, ToastLength.Long).Show ();
		}

		public void Dismiss ()
		{
			Current = null;
		}
	}
}
