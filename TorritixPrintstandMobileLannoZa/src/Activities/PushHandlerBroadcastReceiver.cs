/*
 * Receives push messages and registration callbacks and routes them by whether this app is on top.
 * PushHandlerBroadcastReceiver only declares the intent filters and the sender ids, which
 * PushHandlerService passes to its base constructor. On registration the service removes the old
 * id on the server before registering the new one. When a message arrives and another package's
 * activity is on top, it posts a system notification that opens SplashScreen. Otherwise it relays
 * the message through a local broadcast, which BaseFragmentActivity turns into an in-app dialog.
 * Failures from the server calls are logged through LogError and not rethrown.
 */
using System;
using Android.App;
using Android.Content;
using PushSharp.Client;
using Android.Util;

using Torritix.PrintStand.Mobile.Services.Utils;

using Android.Support.V4.Content;
using Torritix.Printstand.Mobile.LannoZa.Activities;
using Torritix.PrintStand.Mobile.Domain;
using System.Collections.Generic;

namespace Torritix.Printstand.Mobile.LannoZa.Activities
{	
	/// <summary>
	/// This can be used if your application does not have a custom broadcast receiver. If you do,
	/// then add PushHandlerServiceBase as a service in your AndroidManifest.xml.
	/// </summary>
	[BroadcastReceiver(Permission=PushSharp.Client.Constants.PERMISSION_GCM_INTENTS)]
    [IntentFilter(new[] { PushSharp.Client.Constants.INTENT_FROM_GCM_MESSAGE}, Categories=new[]{"torritix.printstand.mobile.presentation"})]
    [IntentFilter(new[] { PushSharp.Client.Constants.INTENT_FROM_GCM_REGISTRATION_CALLBACK}, Categories = new[] { "torritix.printstand.mobile.presentation" })]
    [IntentFilter(new[] { PushSharp.Client.Constants.INTENT_FROM_GCM_LIBRARY_RETRY }, Categories = new[] { "torritix.printstand.mobile.presentation" })]
    public class PushHandlerBroadcastReceiver : PushHandlerBroadcastReceiverBase<PushHandlerService>
    {
        public const string TAG = "PushSharp-GCM";
		// Read once from configuration when the type is first used, so later configuration changes
		// are not picked up in this process.
		public static string[] SENDER_IDS = FactoryFacade.Factory.Configuration.GetConfig().Notifications.MCMSenderIds;
    }
	
	[Service] //Must use the service tag
    public class PushHandlerService : PushHandlerServiceBase
	{
        /// <summary>
        /// Notification id for issue notifications: it starts at 100 and grows by one per
        /// notification, so each one stays in the tray as a separate entry, while publisher
        /// messages use the fixed id 1.
        /// </summary>
        private int id = 100;
        public PushHandlerService() :  base(PushHandlerBroadcastReceiver.SENDER_IDS) { }

		protected override void OnRegistered (Context context, string oldRegistrationId, string newRegistrationId)
		{
            Log.Verbose(PushHandlerBroadcastReceiver.TAG, "GCM Registered: " + newRegistrationId);
            // The mode comes from configuration and is sent to the server together with the new
            // id.
            string mcmMode  = FactoryFacade.Factory.Configuration.GetConfig().MCMMode;

            // The old id is unregistered first, in its own try block, so a failed unregister does
            // not stop the new id from being registered.
            if (!string.IsNullOrEmpty(oldRegistrationId))
            {
                try
                {
                    FactoryFacade.Factory.Notifications.Unregister(oldRegistrationId);    
                }
                catch (Exception ex)
                {
                    this.LogError(ex);
                } 
            }

            // Errors are logged and swallowed, and registration is not retried from here.
            try
            {
                bool result = FactoryFacade.Factory.Notifications.Register(newRegistrationId, mcmMode);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
		}

		protected override void OnUnRegistered (Context context, string registrationId)
		{
            try
            {
                FactoryFacade.Factory.Notifications.Unregister(registrationId);                
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
		}

        protected override void OnMessage(Context context, Intent intent)
        {
            Log.Info(PushHandlerBroadcastReceiver.TAG, "GCM Message Received!");

            string messageType = intent.Extras.GetString(ConstKeys.MESSAGE_TYPE_KEY);
            string value = intent.Extras.GetString(ConstKeys.MESSAGE_VALUE_KEY);
            string text = intent.Extras.GetString(ConstKeys.MESSAGE_TEXT_KEY);
            string appTitle = FactoryFacade.Factory.Configuration.GetConfig().ApplicationTitle;

            // If another package's activity is on top, the user gets a system notification: a
            // non-empty value gives the issue notification, an empty value gives a plain one for
            // PublisherMessage only, and any other type without a value is dropped. If this app is
            // on top, the message goes to the open activity instead.
            if (this.IsApplicationSentToBackground(context))
            {
                if(!string.IsNullOrEmpty(value))
                {
                    // The message text becomes the notification title, appTitle is placed inside
                    // the description sentence, and value travels in the tap intent.
                    this.CreateNotificationAction(text, appTitle, value);
                }
                else
                {
                    if(messageType == PushNotificationMessageType.PublisherMessage)
                    {
                        this.CreateNotification(text, string.Empty);
                    }
                }                
            }
            else
            {
                this.ForwardMessageToActivity(intent);
            }
        }

        /// <summary>
        /// Copies only the text, type and value extras, each as a string, into an intent with the
        /// GCM_ACTIVITY_MESSAGE_FILTER action. BaseFragmentActivity registers its
        /// NotificationReciever for that action, so whichever activity is alive shows the dialog.
        /// Without extras nothing is sent.
        /// </summary>
        private void ForwardMessageToActivity(Intent intent)
        {
            if (intent != null && intent.Extras != null)
            {
                Intent localIntent = new Intent(ConstKeys.GCM_ACTIVITY_MESSAGE_FILTER);
                foreach (string keyName in intent.Extras.KeySet())
                {
                    if(keyName == ConstKeys.MESSAGE_TEXT_KEY || keyName == ConstKeys.MESSAGE_TYPE_KEY || keyName == ConstKeys.MESSAGE_VALUE_KEY)
                    {
                        localIntent.PutExtra(keyName, intent.Extras.Get(keyName).ToString());
                    }                    
                }

                LocalBroadcastManager.GetInstance(this).SendBroadcast(localIntent);
            }
        }

        /// <summary>
        /// Looks only at the top task. It returns true when that task's top activity belongs to
        /// another package, and false when it belongs to this app or no task is reported. Example:
        /// the launcher on top gives true and a notification; this app's activity on top gives
        /// false and a forwarded message.
        /// </summary>
        public bool IsApplicationSentToBackground(Context context)
        {
            ActivityManager am = (ActivityManager)context.GetSystemService(Context.ActivityService);
            IList<ActivityManager.RunningTaskInfo> tasks = am.GetRunningTasks(1);

            if (tasks.Count > 0)
            {
                ComponentName topActivity = tasks[0].TopActivity;
                if (!topActivity.PackageName.Equals(context.PackageName))
                {
                    return true;
                }
            }
            return false;
        }

        private void CreateNotificationAction(string title, string desc, string value)
        {
            var manager = this.GetSystemService(Context.NotificationService) as NotificationManager;
            var uiIntent = new Intent(this, typeof(Activities.SplashScreen));

            // Wraps desc in three string resources: with desc "Weekly" the body reads "<added
            // msg>\n<title label> Weekly <added msg 2>".
            desc = this.Resources.GetString(Resource.String.new_issue_was_added_msg) + "\n" + 
                   this.Resources.GetString(Resource.String.new_issue_title) + 
                   " " + 
                   desc +
                   " " + 
                   this.Resources.GetString(Resource.String.new_issue_was_added_msg_2);
            
            // The tap intent carries IssuePublished and the value, so SplashScreen receives both
            // when the notification is opened.
            uiIntent.PutExtra(ConstKeys.GCM_MESSAGE_TYPE, PushNotificationMessageType.IssuePublished);
            uiIntent.PutExtra(ConstKeys.GCM_MESSAGE_CONTENT, value);
            var notification = new Android.App.Notification(Android.Resource.Drawable.StatBarThrobber, title);
            notification.Flags = NotificationFlags.AutoCancel;

            // The fallback title only affects the expanded title passed to SetLatestEventInfo; the
            // Notification constructor above already took the original value as ticker text.
            if (string.IsNullOrEmpty(title))
            {
                title = "New Issue";
            }
            
            // Every tap intent here uses request code 0 and targets SplashScreen, differing only
            // in extras. Android therefore treats them as one PendingIntent, and UpdateCurrent
            // replaces its extras, so earlier notifications open with the newest extras.
            notification.SetLatestEventInfo(this, title, desc, PendingIntent.GetActivity(this, 0, uiIntent, PendingIntentFlags.UpdateCurrent));
            manager.Notify(this.id, notification);
            id++;
        }

        private void CreateNotification(string title, string desc)
        {
            // The message text is both the notification title and the GCM_MESSAGE_CONTENT extra;
            // OnMessage passes an empty desc.
            var uiIntent = new Intent(this, typeof(Activities.SplashScreen));
            uiIntent.PutExtra(ConstKeys.GCM_MESSAGE_TYPE, PushNotificationMessageType.PublisherMessage);
            uiIntent.PutExtra(ConstKeys.GCM_MESSAGE_CONTENT, title);

            var manager = this.GetSystemService(Context.NotificationService) as NotificationManager;
            Android.Util.Log.Verbose("CUSTOM MESSAGE", desc);
            Android.Util.Log.Info("CUSTOM MESSAGE", desc);
            
            var notification = new Android.App.Notification(Android.Resource.Drawable.StatBarThrobber, title);
            notification.Flags = NotificationFlags.AutoCancel;
            notification.SetLatestEventInfo(this, title, desc, PendingIntent.GetActivity(this, 0, uiIntent, PendingIntentFlags.UpdateCurrent));
            // The fixed id 1 makes each new publisher message replace the previous one in the
            // tray.
            manager.Notify(1, notification);
        }

        /// <summary>
        /// Logs the error id and returns the base class's result unchanged.
        /// </summary>
        protected override bool OnRecoverableError (Context context, string errorId)
		{
            Log.Warn(PushHandlerBroadcastReceiver.TAG, "Recoverable Error: " + errorId);
			return base.OnRecoverableError (context, errorId);
		}

		protected override void OnError (Context context, string errorId)
		{
            // Error ids arrive as strings, so each is wrapped in an Exception to fit the logger.
            this.LogError(new Exception(string.Format("GCM_ERROR_ID: {0}", errorId)));
		}

        /// <summary>
        /// Every error in this service is reported under the same MCM_REGISTER_ERROR event with the
        /// client version attached, including unregister failures and OnError ids.
        /// </summary>
        private void LogError(Exception ex)
        {
            var eventProparties = new Dictionary<string, string>();
            eventProparties.Add("APP_VERSION", FactoryFacade.Factory.Configuration.GetConfig().ClientVersion);
            FactoryFacade.Factory.Loger.LogException("MCM_REGISTER_ERROR", ex, true, eventProparties);
        }
	}	
}
