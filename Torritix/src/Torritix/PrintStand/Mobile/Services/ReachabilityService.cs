using Android.Views;
using Android.Content;
using Android.OS;
using Android.Net;
using Android.App;

using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Reports network state from Android's ConnectivityManager.
	/// </summary>
	public class ReachabilityService:IReachabilityService
	{
		IServiceFactory factory;
		ConnectivityManager connectivityManager;
		
		public ReachabilityService(IServiceFactory factory)
		{
			this.factory = factory;		
		}
		
		/// <summary>
		/// Fetched on first use and reused afterwards.
		/// </summary>
		public ConnectivityManager ConnectivityManager
		{
			get {
				if (connectivityManager == null) {
					connectivityManager=(ConnectivityManager)Application.Context.GetSystemService (Context.ConnectivityService);
				}
				return connectivityManager;
			}
		}
		
		
		/*
		*  verify network using via Internet
		*/
		public bool IsServiceReachable {
			// Unknown-host and Java runtime exceptions count as unreachable instead of
			// propagating. Only a live network connection is checked, not whether any host
			// answers.
			get{
				try {
                    return IsConnectedToNetwork();
				} catch (Java.Net.UnknownHostException e) {
					return false;
				} catch (Java.Lang.RuntimeException e) {
					return false;
				}
			}
			
			
		}
		
		
		/*
		* get current network status via wifi, cellular (3G,EDGE,GPRS) or not-reachable state.
		*/
		public NetworkStatus GetNetworkStatus ()
		{
			// Wi-Fi wins when both Wi-Fi and carrier are connected.
			if (IsConnectedOnWifi ()) {
				return NetworkStatus.ReachableViaWiFiNetwork;
			} else if (IsConnectedOnCarrier ()) {
				return NetworkStatus.ReachableViaCarrierDataNetwork;
			}else{
				return NetworkStatus.NotReachable;
			}

		}

        private bool IsConnectedOnCarrier()
        {
            var mobile = ConnectivityManager.GetNetworkInfo(ConnectivityType.Mobile);
            // GetNetworkInfo gives null when the device has no network of that type.
            return mobile != null && mobile.IsAvailable && mobile.IsConnected;
        }

        private bool IsConnectedOnWifi()
        {
            var wifi = ConnectivityManager.GetNetworkInfo(ConnectivityType.Wifi);
            return wifi != null && wifi.IsAvailable && wifi.IsConnected;
        }

        private bool IsConnectedToNetwork()
        {
            return IsConnectedOnCarrier() || IsConnectedOnWifi();
        }

        /// <summary>
        /// Always true, whatever the network. Real state comes from IsServiceReachable or
        /// GetNetworkStatus.
        /// </summary>
        public bool IsOnline
        {
            get { return true; }
        }
	}
}
