using System;
using Android.App;
using Android.Util;
using Android.Widget;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Messages for the user, shown as a toast and written to the device log.
	/// </summary>
	public class Messages : IMessages
	{
		const string TAG = "Messages";

		public Messages ()
		{
		}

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
			Toast.MakeText (Application.Context, message, ToastLength.Long).Show ();
		}

		/// <summary>
		/// A toast goes by itself; nothing is left to dismiss.
		/// </summary>
		public void Dismiss ()
		{
		}
	}
}
