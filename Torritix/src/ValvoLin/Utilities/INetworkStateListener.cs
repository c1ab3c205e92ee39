using System;
using ValvoLin.Utilities.Services;

namespace ValvoLin.Utilities
{
	/// <summary>
	/// Told by services when the network goes on or off line, and tells its subscribers.
	/// </summary>
	public interface INetworkStateListener
	{
		event EventHandler<NetworkStateChangedEventArgs> OnNetworkStateChanged;

		void NotifyNeworkStateChanged (IService sender, ReachabilityState changed);
	}
}
