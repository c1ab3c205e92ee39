/*
 * Sends analytics events to Mixpanel on Android. Initialize must run first to create the Mixpanel
 * instance from the configured token. TrackItem and TrackIssue each gather base properties about
 * the app, device and user, add their own keys, and send the event only while Mixpanel is enabled
 * in configuration. Exceptions from the Track call are logged through the service factory's logger
 * instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Com.Mixpanel.Android.Mpmetrics;
using Torritix.PrintStand.Mobile.Domain;
using Http = System.Net.HttpStatusCode;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	public class AnalyticsServiceDroid : IAnalyticsService
	{
		/// <summary>
		/// Null until Initialize runs; tracking before then with Mixpanel enabled throws inside the
		/// try and is only logged.
		/// </summary>
		MixpanelAPI mixpanel;

		public AnalyticsServiceDroid (IServiceFactory parent){
			this.parent = parent;
		}

		private IServiceFactory parent { get; set; }

		public async Task TrackItem(string eventName, Dictionary<string, object> properties){

			Dictionary<string, object> keys = await GetBaseProperties ();

			if (properties != null) {
				foreach (var property in properties) {
					// Dictionary.Add throws on a duplicate key, so caller properties must not
					// reuse base names such as appId or userId; this throw happens outside the try
					// and reaches the caller.
					keys.Add (property.Key, property.Value);
				}
			}

			try {
				// IsOnline reflects the configured MixpanelEnabled flag, not network state; when
				// it is false the event is dropped without notice.
				if (IsOnline) {
					mixpanel.Track (eventName, keys.ToJsonDict ());
				}
			} catch (Exception exception) {
				// Only the exception message is logged, under the tag TAG, and the exception is
				// not rethrown.
				await parent.Loger.LogMessageAsync("TAG",exception.Message);
			}
		}

		public async Task TrackIssue(string eventName, Issue issue, Dictionary<string, object> properties){

			Dictionary<string, object> keys = await GetBaseProperties ();

			//issue keys
			keys.Add ("Issue Id", issue.Id);
			keys.Add ("Issue Title", issue.Title);

			//publication keys
			keys.Add ("Publication Id", issue.PublicationId);
			keys.Add ("Publication Title", issue.PublicationTitle);

			if (properties != null) {
				foreach (var property in properties) {
					// Same duplicate-key rule as in TrackItem, now also covering the four issue
					// and publication keys.
					keys.Add (property.Key, property.Value);
				}
			}

			try {
				if (IsOnline) {
					mixpanel.Track (eventName, keys.ToJsonDict ());
				}
			} catch (Exception exception) {
				await parent.Loger.LogMessageAsync("TAG",exception.Message);
			}
		}

		async Task<Dictionary<string, object>>GetBaseProperties() {

			Dictionary<string, object> properties = new Dictionary<string, object>();

			// Each value is read from the service factory on every call, so events reflect the
			// current app, configuration and device state.
			string appId = parent.BrandedApps.App.Id;
			string appCode = parent.BrandedApps.App.Code;
			string appVersion = parent.Configuration.GetConfig ().ClientVersion;
			string deviceId = parent.Device.PhoneIdentification.Id;
			bool isDeviceOnline = parent.Device.IsOnline;
			string uniqueDeviceId = parent.Device.DeviceId;
			PlatformType currentPlatformType = parent.Device.PlatformType;
			string platformVersionNumber = parent.Device.PlatformVersionNumber;
			string currentLanguage = parent.ApplicationLocale.CurrentLocale;

			bool isAuthenticated = true;
			string userId = "No User";
			User user = null;

			// The user is looked up only when an authorisation token exists; with no user,
			// authenticated is false and userId stays No User.
			if (parent.Users.AuthorisationToken != null){
				user = await parent.Users.GetUserAsync ();
			}

			if(user != null){
				properties.Add("authenticationType", user.Provider);
				userId = user.Id;

				// The email is added for every provider except autologin.
				if (user.Provider != AuthProviders.autologin.ToString()){
					properties.Add ("userEmail", user.Email);
				} 
				
			} else {
				isAuthenticated = false;
			}

			properties.Add ("appId", appId);
			properties.Add ("appCode", appCode);
			properties.Add ("appVersion", appVersion);
			properties.Add ("phoneId", deviceId);
			properties.Add ("isOnline", isDeviceOnline);
			properties.Add ("deviceId", uniqueDeviceId);
			properties.Add ("platform", currentPlatformType);
			properties.Add ("platformVersionNumber", platformVersionNumber);
			properties.Add ("authenticated", isAuthenticated);
			properties.Add ("userId", userId);

			return properties;

		}


		#region IAnalyticsService implementation

		/// <summary>
		/// Must be called before tracking; context must be an Android Context or the cast throws.
		/// </summary>
		public void Initialize (object context){
			var config = parent.Configuration.GetConfig ();
			mixpanel = MixpanelAPI.GetInstance ((Android.Content.Context) context, config.MixpanelToken);
		}

		public bool IsOnline {
			get {
				return parent.Configuration.GetConfig ().MixpanelEnabled;
			}
		}

		#endregion
    }
}
