using System;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Telephony;
using Android.Net;
using Android.Util;
using Torritix.PrintStand.Mobile.Domain;
using System.Linq;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Android implementation of IDeviceService. Identity and connectivity come from the platform
	/// APIs on each read, except the device id, which is cached.
	/// </summary>
	public class AndroidDeviceService : IDeviceService
	{
		bool isIdleStopped;

        TelephonyManager telManager;
		// unique id based on Device ID and Sim Serial Number
		string deviceId;

	    public AndroidDeviceService ()
		{
		}
#region IDeviceService implementation
		public Task<bool> IsIdleTimerDisabledAsync ()
		{
			// The idle flag lives only in this instance's memory. A new instance starts with it
			// false.
			return Task.Factory.StartNew (() => { }).ContinueOnCurrentThread (r => isIdleStopped);
		}

		public Task SetIdleTimerDisabledState (bool isDisabled)
		{
			return Task.Factory.StartNew (() => { }).ContinueOnCurrentThread (r => {
				isIdleStopped = isDisabled;
			});
		}

		public PhoneIdentification PhoneIdentification
		{
			get 
            { 

				var identification = new Torritix.PrintStand.Mobile.Domain.PhoneIdentification();
				identification.Id = DeviceId;
				identification.PlatformType = PlatformType;
                return identification;
			}
		}

		public bool IsOnline {
			get {
                return CheckConnected();
			}
		}

        /// <summary>
        /// Counts only Wi-Fi and mobile networks. Any other network type is ignored. Type names are
        /// upper-cased first, so their case does not matter.
        /// </summary>
        private bool CheckConnected()
        {
            bool isWifi = false;
            bool isCarrier = false;
            var conMgr = (ConnectivityManager)TorritixApp.Context.GetSystemService(Context.ConnectivityService);
            NetworkInfo[] infos = conMgr.GetAllNetworkInfo();

            foreach (NetworkInfo info in infos)
            {
                if (info.TypeName.ToUpper().Equals("WIFI") && info.IsConnected)
                {
                    isWifi = true;
                }
                if (info.TypeName.ToUpper().Equals("MOBILE") && info.IsConnected)
                {
                    isCarrier = true;
                }
            }
            // This is simply isWifi || isCarrier.
            return isWifi? isWifi : isCarrier;
        }

        public string DeviceId
        {
			get 
            {

                // Built once per instance, then reused. It joins the device id, the SIM serial and
                // the build serial, skipping any that are null.
                if (deviceId == null)
                {
                    string txtId = string.Empty;
                    txtId += (TorritixApp.TelManager.DeviceId != null) ? TorritixApp.TelManager.DeviceId : string.Empty;
                    txtId += (TorritixApp.TelManager.SimSerialNumber != null) ? TorritixApp.TelManager.SimSerialNumber : string.Empty;
                    txtId += (Build.Serial != null) ? Build.Serial : string.Empty;

                    
                    // With none of the three available, the id is a hash of a random GUID. That
                    // gives a different id for every new instance and every run.
                    if (string.IsNullOrEmpty(txtId))
                    {
                        deviceId = Guid.NewGuid().GetHashCode().ToString();
                    }
                    else
                    {
                        // The stored id is a hash of the joined text, not the text itself; unlike
                        // string.GetHashCode it is the same in every run.
                        deviceId = txtId.Aggregate(0, (hash, c) => unchecked(hash * 31 + c)).ToString();
                    }
                }            
                return deviceId;
			}
		}

        public PlatformType PlatformType
        {
			get 
            {
                return PlatformType.Android;
			}
		}

		public string PlatformVersionNumber {
			get {
                return Build.VERSION.Sdk;
			}
		}


		/// <summary>
		/// When the model already starts with the manufacturer, the model is used alone. Otherwise
		/// the result is "Manufacturer Model". Example: "samsung" and "GT-I9000" give "Samsung
		/// GT-I9000". An empty string makes First() throw.
		/// </summary>
		public string DeviceModel {
            get
            {
                string manufacturer = Build.Manufacturer;
                string model = Build.Model;
                if (model.StartsWith(manufacturer))
                {
                    char first = model.First() ;
                    return first.ToString().ToUpper() + model.Substring(1);
                } else
                {
                    char first = manufacturer.First();
                    return first.ToString().ToUpper() + manufacturer.Substring(1) + " " + model;
                }
            }
        }
#endregion
	}
}
