/*
 * Carries a progress percentage and an opaque user state for download progress events; the
 * parameterless constructor leaves them 0 and null.
 */
using System;

namespace ValvoLin.Utilities
{
	public class ItemDownloadProgressChangedEventArgs : EventArgs
	{
		public ItemDownloadProgressChangedEventArgs ()
		{
		}

		public ItemDownloadProgressChangedEventArgs (object userState, int progressPercentage)
		{
			ProgressPercentage = progressPercentage;
			UserState = userState;
		}

		public virtual int ProgressPercentage {get; protected set;}

		public virtual object UserState {get; protected set; }
	}
}
