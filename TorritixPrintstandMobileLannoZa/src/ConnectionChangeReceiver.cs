/*
 * Turns system connectivity broadcasts into Online or Offline events on the shared network-state
 * listener, which resumed BaseFragmentActivity screens subscribe to.
 */
namespace Torritix.Printstand.Mobile.LannoZa
{
    using Android.App;
    using Android.Content;
    using Android.Net;
    using Torritix.PrintStand.Mobile.Services;
    using ValvoLin.Utilities;

    [BroadcastReceiver]
    [IntentFilter(new[] { ConnectivityManager.ConnectivityAction })]
    public class ConnectionChangeReceiver : BroadcastReceiver
    {
        public ConnectionChangeReceiver()
        {
           
        }
    
        public override void OnReceive(Context context, Intent intent)
        {    
            ConnectivityManager c =
                  (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            // ActiveNetworkInfo is null when no network is active, and that case counts as
            // offline.
            NetworkInfo activeNetwork = c.ActiveNetworkInfo;
            NetworkInfo mobileNetwork = c.GetNetworkInfo(ConnectivityType.Mobile);

            // The listener is told Online or Offline depending on whether the active network is connected.
            bool isConnected = activeNetwork != null && activeNetwork.IsConnected;
            bool isMobileAvailable = mobileNetwork != null && mobileNetwork.IsAvailable;

            // The event is raised with a null sender.
            ServiceFactory.Instance.NetworkStateListener.NotifyNeworkStateChanged(null, isConnected ? ReachabilityState.Online : ReachabilityState.Offline);
        }
    }
}
