/*
 * Launcher screen that sets up the shared view-model factory, runs the initial load on a
 * background task and reacts to the load model's status events. OnCreate attaches OnStatusChanged
 * to the model before BootStrap starts. That handler moves its work to the UI thread. There, an
 * error opens a dialog that closes the screen and an update shows a toast. Success stores timing
 * preferences, starts push registration, copies any push payload from the launching intent and
 * routes to the titles list or the issue grid.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.ViewModels;
using System.Threading.Tasks;
using System;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Android.Util;

namespace Torritix.Printstand.Mobile.LannoZa.Activities
{
    /// <summary>
    /// NoHistory keeps this screen out of the back stack, so Back from the next screen does not
    /// return here.
    /// </summary>
    [Activity(MainLauncher = true
        , ScreenOrientation = ScreenOrientation.Portrait
        , Theme = "@style/TorriTix.Theme.Splash"
        , ConfigurationChanges =
            ConfigChanges.KeyboardHidden | ConfigChanges.Orientation |
            ConfigChanges.ScreenSize
        , NoHistory = true
        )]

	public class SplashScreen : ActivityBase
    {
        private InitialLoadViewModel model;
			
        /// <summary>
        /// Start and end of the initial load, used to store the loading time in whole seconds.
        /// </summary>
        DateTime timeStarted;
        DateTime timeLoaded;

        protected override void OnCreate (Android.OS.Bundle bundle)
        {
			this.SetRequestedOrientation();
            base.OnCreate(bundle);
            SetContentView (Resource.Layout.SplashScreen);
            // The factory gets its services and string provider before it is asked for the load
            // model.
            InitStaticServices ();
			model = ViewModelFactory.CreateInitLoadModel();
            model.OnStatusChanged+=OnStatusChanged;

			timeStarted = DateTime.UtcNow;
			
			Task.Factory.StartNew (() => {
				model.BootStrap();
			}).ContinueWith(rez=>{
				// A fault in BootStrap is only shown as a long toast; the screen stays open.
				if(rez.IsFaulted)
				{
					RunOnUiThread (() => Toast.MakeText(this, rez.Exception.Message, ToastLength.Long).Show());
				}
			});
	
		}
		void InitStaticServices()
		{
			var strprovider = new StringProviderAndroid (TorritixApp.Context);
			ViewModelFactory.Init (Factory, strprovider);

		}
		void OnStatusChanged (object sender, LoadEventStatusChangeArgs e)
		{
			// The pause runs on the thread that raises the event, before the UI work is queued.
			if(e.Type ==  LoadStatusChangeType.Success){
				// keeps the intro screen visible a little longer
				System.Threading.Thread.Sleep (400);
			}

			RunOnUiThread (() => {
				if(e.Type ==  LoadStatusChangeType.SuccessUpdated)
				{
					Toast.MakeText(this, e.Message, ToastLength.Long).Show();
				}
				else  if(e.Type == LoadStatusChangeType.Error||e.Type==LoadStatusChangeType.MinClientError)
				{
					ConfirmCloseDialog(e.Message);
				}

				else if(e.Type ==  LoadStatusChangeType.Success)
				{
					timeLoaded = DateTime.UtcNow;
					Factory.Preferences.LastStartTime = timeLoaded;
					// The value is truncated to whole seconds, so a load of 7.8 s is stored as 7.
					Factory.Preferences.LastLoadingTime =(int)(timeLoaded-timeStarted).TotalSeconds;

					RegisterForPushNotifications();
					CheckForPushMessages ();
					MWNavItem destination = null;
					// A multi-title app opens the titles list; otherwise the issue grid of the
					// first title opens.
					if(model.IsMultiTitleApp)
					{
						var titles = new TitleListViewModel(Factory);
						destination = new MWNavItem(Screens.Titles, titles,false);

						AppRouter.GoTo(destination,false, this);
					}
					else
					{
					
						var issues  = ViewModelFactory.IssueGridViewModelForTitle (model.FirstTitle);
				
						destination = new MWNavItem(Screens.Issues, issues, false);

						AppRouter.GoTo(destination, false, this);
					
					}

				}
			});
		}
		public System.Threading.Tasks.Task RegisterForPushNotifications()
		{

			return System.Threading.Tasks.Task.Factory.StartNew (() =>  PushSharp.Client.PushClient.Register(this, PushHandlerBroadcastReceiver.SENDER_IDS) );

		}
		public void CheckForPushMessages()
		{
			var messageType = Intent.GetStringExtra(ConstKeys.GCM_MESSAGE_TYPE);
			if (!string.IsNullOrEmpty(messageType))
			{
				Factory.SharedPreferences.SetString(ConstKeys.GCM_MESSAGE_TYPE, messageType);
				var messageContent = Intent.GetStringExtra(ConstKeys.GCM_MESSAGE_CONTENT);
				Factory.SharedPreferences.SetString(ConstKeys.GCM_MESSAGE_CONTENT, messageContent);
			}
		}

		/// <summary>
		/// Closing the dialog in any way finishes the activity.
		/// </summary>
		private void ConfirmCloseDialog (string Message)
		{
			AlertDialog alertDialog = Utils.UIHelpers.CreateAlertDialog (this, Message, this.Resources.GetString (Resource.String.ok));
			alertDialog.DismissEvent += (object sender, EventArgs evt) => {
				Finish ();
			};
			alertDialog.Show ();

		}
    }
}
