using System;
using System.Collections.Generic;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class LoginFinishedEventArgs : EventArgs
	{
		/// <summary>
		/// ErrorMessages is never null; it is empty when the service gave no reason.
		/// </summary>
		public LoginFinishedEventArgs(bool loginSucceed, List<string> errorMessages)
		{
			LoginSucceed = loginSucceed;
			ErrorMessages = errorMessages ?? new List<string>();
		}

		public bool LoginSucceed { get; private set; }

		public List<string> ErrorMessages { get; private set; }
	}
}
