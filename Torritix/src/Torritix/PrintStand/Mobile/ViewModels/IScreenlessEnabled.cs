using System;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// A view model that does its job without a screen of its own (logout, restore purchases,
	/// reopen the last issue): the router starts it and it reports the end through OnCompleted.
	/// </summary>
	public interface IScreenlessEnabled
	{
		event EventHandler<CompletionEventArgs> OnCompleted;

		void Start();

		void Stop();
	}
}
