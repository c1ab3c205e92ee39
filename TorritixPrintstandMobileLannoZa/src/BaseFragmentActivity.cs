/*
 * A base activity that wires every screen into shared services and push messages. OnCreate applies
 * a saved theme, subscribes to service errors, and registers a NotificationReciever on the local
 * broadcast manager for the action that PushHandlerService sends. A message arriving while the app
 * is on top therefore reaches PushNotificationRecieved and then ShowDialog, and OnDestroy
 * unregisters the receiver. OnResume and OnPause attach and detach the network-state handler, so
 * only resumed screens get it. The class also tracks the settings pop-up, which subclasses must
 * supply through PopUpMenuInstance and SettingsButton, and offers pixel and status-bar helpers.
 */
namespace Torritix.Printstand.Mobile.LannoZa
{
    using System;
    using System.Text;
    using Android.App;
    using Android.Content;
    using Android.Content.Res;
    using Android.Graphics;
    using Android.Graphics.Drawables;
    using Android.OS;
    using Android.Runtime;
    using Android.Support.V4.App;
    using Android.Support.V4.Content;
    using Android.Telephony;
    using Android.Views;
    using Android.Widget;
    using Torritix.PrintStand.Mobile.Domain;
    using Torritix.Printstand.Mobile.LannoZa.Activities;
    using Torritix.PrintStand.Mobile.Services;
    using Android.Util;
    using Torritix.PrintStand.Mobile.Services.Utils;
    using ValvoLin.Utilities;
    using System.Runtime;
    using System.Drawing;
  
    using Torritix.Printstand.Mobile.LannoZa.Utils;
    using System.Threading.Tasks;
    public abstract class BaseFragmentActivity : FragmentActivity, IFactoryEnabled
    {
        private IServiceFactory factory;
       
        /// <summary>
        /// Display density copied in OnCreate; ConvertInPixels multiplies by it.
        /// </summary>
        public float scale;      
        private PopupWindow popupMenu;      
        public Button buttonLoginLogout;
        private View buttonShowSettings;
        public bool helpShowed;
        /// <summary>
        /// -1 means no theme has been chosen; OnCreate and OnSaveInstanceState use the same marker.
        /// </summary>
        public int themeId = -1;
        
        /// <summary>
        /// True while the pop-up menu is hidden; TogglePopupMenu shows the menu when this is true
        /// and flips the flag after every toggle.
        /// </summary>
        public bool clicked = true;
        public bool language = false;
        public RelativeLayout rlHelp;
        private ImageView imageViewHelp;
        private DisplayMetrics metrics;
        private Type type;
    
        /// <summary>
        /// Screen size in pixels, captured only in OnCreate.
        /// </summary>
        public float width;
        public float height;
        
        public Dialog dialogRestorePurchases;
        /// <summary>
        /// The request code for which OnActivityResult recreates the activity, whatever the result
        /// code.
        /// </summary>
        private int changeLanguageCode = 5;

        public BaseFragmentActivity()
        {
            this.NeedRefresh = false;
        }

        public IServiceFactory Factory
        {
            get
            {
                if (factory == null)
                {
                    factory = ServiceFactory.Instance;
                }

                return factory;
            }

            protected set
            {
                factory = value;
            }
        }

        public bool IsActive { get; protected set; }

        public PopupWindow PopUpMenuInstance
        {
            get
            {
                return this.popupMenu;
            }
            
            set
            {
                this.popupMenu = value;
            }
        }

        public View SettingsButton
        {
            get
            {
                return this.buttonShowSettings;
            }

            set
            {
                this.buttonShowSettings = value;
            }
        }

        /// <summary>
        /// Returns clicked, so true means the menu is currently hidden.
        /// </summary>
        public bool IsMenuActive
        {
            get
            {
                return this.clicked;
            }
        }

        /// <summary>
        /// Set by ShowDialog when an issue has been published, so subclasses can decide whether to
        /// reload.
        /// </summary>
        protected bool NeedRefresh { get; set; }

        public virtual void OnServiceError(object sender, ServiceErrorEventArgs e)
        {
            // Uses the backing field directly, so Factory must have been read at least once;
            // OnCreate reads it before subscribing this handler.
            this.factory.Loger.LogException("SERVICE_EXCEPTION", e.Error);
        }

        protected override void OnPause()
        {
            base.OnPause();
            this.IsActive = false;
            // Detaching here and attaching in OnResume keeps the handler paired, so paused screens
            // do not react to network changes.
            ServiceFactory.Instance.NetworkStateListener.OnNetworkStateChanged -= this.OnNetworkStateChanged;
        }

        protected override void OnResume()
        {
            base.OnResume();
            this.IsActive = true;
            ServiceFactory.Instance.NetworkStateListener.OnNetworkStateChanged += this.OnNetworkStateChanged;

            // Removing before adding keeps exactly one subscription, because OnCreate has already
            // subscribed and OnResume runs after it and after every pause.
            ServiceErrorListener.Instance.OnServiceError -= this.OnServiceError;
            ServiceErrorListener.Instance.OnServiceError += this.OnServiceError;
        }

        public NotificationReciever notificationReciever;
        private LocalBroadcastManager bManager;
        private IntentFilter intentFilter;

        protected override void OnDestroy() 
        {
            base.OnDestroy();
            // Pairs with the RegisterReceiver call in OnCreate, which is the only place bManager
            // is set.
            this.bManager.UnregisterReceiver(notificationReciever);
            ServiceErrorListener.Instance.OnServiceError -= this.OnServiceError;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
         
            // A theme kept in State from an earlier activity is applied first. A ThemeId in the
            // saved bundle then overrides it and is written back to State and to the application.
            if (State.themeId != -1)
            {
                this.SetTheme(State.themeId);
            }

            if (bundle != null)
            {
                if (bundle.GetInt("ThemeId", -1) != -1)
                {
                    themeId = bundle.GetInt("ThemeId");
                    Application.SetTheme(themeId);
                    SetTheme(themeId);
                    State.themeId = themeId;
                    this.helpShowed = bundle.GetBoolean("helpShowed", false);
                }    
            }

            var config = Factory.Configuration.GetConfig();
            ServiceErrorListener.Instance.OnServiceError += this.OnServiceError;
           
            // The receiver's Receive event is what forwards broadcasts to
            // PushNotificationRecieved, and the filter matches only GCM_ACTIVITY_MESSAGE_FILTER.
            this.notificationReciever = new NotificationReciever();
            this.notificationReciever.Receive += this.PushNotificationRecieved;

            this.bManager = LocalBroadcastManager.GetInstance(this);
            this.intentFilter = new IntentFilter();
            this.intentFilter.AddAction(ConstKeys.GCM_ACTIVITY_MESSAGE_FILTER);
            this.bManager.RegisterReceiver(this.notificationReciever, this.intentFilter);

            this.scale = Resources.DisplayMetrics.Density;

            if (bundle != null)
            {
                this.helpShowed = bundle.GetBoolean("helpShowed", false);
            }

            this.type = this.GetType();

            this.metrics = new DisplayMetrics();
            // Copies the display size into width and height, then disposes the native
            // DisplayMetrics because only the numbers are kept.
            this.WindowManager.DefaultDisplay.GetMetrics(this.metrics);
            this.width = this.metrics.WidthPixels;
            this.height = this.metrics.HeightPixels;
            this.metrics.Dispose();
        }


        protected virtual void PushNotificationRecieved(Context context, Intent intent)
        {
            // The action check drops any other broadcast; the three extras are the ones
            // ForwardMessageToActivity copied.
            if (intent.Action == ConstKeys.GCM_ACTIVITY_MESSAGE_FILTER)
            {
                string typeAction = intent.Extras.GetString(ConstKeys.MESSAGE_TYPE_KEY);
                string value = intent.Extras.GetString(ConstKeys.MESSAGE_VALUE_KEY);
                string text = intent.Extras.GetString(ConstKeys.MESSAGE_TEXT_KEY);

                this.ShowDialog(typeAction, value, text);
            }
        }

        
        Dialog dialogNotification;
        /// <summary>
        /// Replaces any dialog still showing with a fresh one. With a value, the issue and its
        /// publication are loaded off the UI thread, and the text is filled in and the dialog shown
        /// back on the UI thread. Without a value only a PublisherMessage is shown, and other types
        /// build the dialog without showing it.
        /// </summary>
        public void ShowDialog(string messageType, string value, string messageText)
        {
            if (this.dialogNotification != null && this.dialogNotification.IsShowing)
            {
                this.dialogNotification.Dismiss();
            }

            this.dialogNotification = new Dialog(this, Resource.Style.FullScreenDialog);
            this.dialogNotification.SetContentView(Resource.Layout.DialogNotification);
            this.dialogNotification.Window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));

            TextView textViewTitle = (TextView)this.dialogNotification.FindViewById(Resource.Id.textViewTitle);
            TextView textViewMessageText = (TextView)this.dialogNotification.FindViewById(Resource.Id.textViewMessageText);
            Button buttonCloseDialog = (Button)this.dialogNotification.FindViewById(Resource.Id.buttonCloseDialog);
            
            buttonCloseDialog.Click += (sender, e) =>
            {
                this.dialogNotification.Dismiss();
            };

            textViewTitle.Text = this.Factory.Configuration.GetConfig().ApplicationTitle;

            if (messageType == PushNotificationMessageType.IssuePublished)
            {
                this.NeedRefresh = true;
            }

            if (!String.IsNullOrEmpty(value))
            {
                int publicationId = 0;

                Task<Issue>.Factory.StartNew(() =>
                {
                    // value must be a numeric issue id; int.Parse throws on anything else, and
                    // that surfaces in the continuation when r.Result is read.
                    return this.Factory.Issues.ById(int.Parse(value));
                }).ContinueWith((r) =>
                {
                    // The continuation runs on a pool thread, so the publication lookup also stays
                    // off the UI thread; only the view updates go through RunOnUiThread.
                    Issue issue = r.Result;
                    Publication publication = this.Factory.Publications.ById(issue.PublicationId);

                    this.RunOnUiThread(() =>
                    {
                        if (messageType == PushNotificationMessageType.IssuePublished)
                        {
                            // Example: publication "Daily" and issue "No. 12" give "Daily\n<added
                            // msg>\n\n<title label> No. 12 <added msg 2>".
                            textViewMessageText.Text = publication.Title +
                                                       "\n" +
                                                       Resources.GetString(Resource.String.new_issue_was_added_msg) +
                                                       "\n\n" + 
                                                       Resources.GetString(Resource.String.new_issue_title) + 
                                                       " " + 
                                                       issue.Title + 
                                                       " " + 
                                                       Resources.GetString(Resource.String.new_issue_was_added_msg_2);
                        }
                        else
                        {
                            // Any other message type that has a value shows the publisher-message
                            // prefix followed by the text.
                            textViewMessageText.Text = Resources.GetString(Resource.String.publisher_message) + messageText;
                        }

                        this.dialogNotification.Show();
                    });
                });
            }
            else
            {
                if (messageType == PushNotificationMessageType.PublisherMessage)
                {
                    textViewMessageText.Text = messageText;
                    this.dialogNotification.Show();
                }
            }
        }

        protected virtual void OnNetworkStateChanged(object sender, NetworkStateChangedEventArgs args)
        {
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(SettingsActivity));
            this.StartActivity(intent);
            // Dismisses the menu after starting settings and resets clicked, so the next toggle
            // opens the menu again.
            this.popupMenu.Dismiss();
            this.clicked = true;
        }

        private void buttonShowSettings_Click(object sender, EventArgs e)
        {
            this.TogglePopupMenu();
        }
        
        /// <summary>
        /// Needs popupMenu and buttonShowSettings to be set beforehand. When the menu is hidden,
        /// this shows it under the settings button; if a login button exists and the user's
        /// provider isn't Auth, it also relabels that button with the Facebook login text. When the
        /// menu is shown, this dismisses it.
        /// </summary>
        public void TogglePopupMenu()
        {
            if (this.clicked)
            {
                this.popupMenu.ShowAsDropDown(this.buttonShowSettings, 0, 0);

                if (this.buttonLoginLogout != null)
                {
                    if (this.Factory.Users.GetUser().Provider != AuthProviders.Auth.ToString())
                    {
                        this.buttonLoginLogout.Text = this.Resources.GetString(Resource.String.settings_login_to_facebook_main);
                    }
                }
            }
            else
            {
                this.popupMenu.Dismiss();
            }

            this.clicked = !this.clicked;
        }

        public void HidePopUpMenu()
        {
            // Only dismisses when the menu is open, keeping clicked in step with the menu.
            if (!this.clicked)
            {
                this.popupMenu.Dismiss();
                this.clicked = !this.clicked;
            }
        }

        public int ConvertInPixels(int value)
        {
            // Converts density-independent units to pixels, adding 0.5 so the cast rounds to
            // nearest: at density 1.5, an input of 7 gives 10.5 + 0.5 = 11.
            return (int)((value * this.scale) + 0.5f);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            // helpShowed is saved only when a subclass created rlHelp. ThemeId is always saved,
            // and -1 is read back as no theme.
            if (this.rlHelp != null)
            {
                outState.PutBoolean("helpShowed", this.rlHelp.IsShown);
            }

            outState.PutInt("ThemeId", this.themeId);
        }
         
        public override void OnConfigurationChanged(Configuration newConfig)
        {            
            base.OnConfigurationChanged(newConfig);

            // Reads the current locale and assigns it back through the same property after the
            // configuration change.
            string currentLocal = Factory.ApplicationLocale.CurrentLocale;
            Factory.ApplicationLocale.CurrentLocale = currentLocal;
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode.Equals(changeLanguageCode))
            {
                // Recreate rebuilds the activity, so its views are inflated again with the current
                // resources.
                Recreate();
            }
        }

        protected int StatusBarHeight
        {
            get
            {
                // The top edge of the visible display frame, which is the height taken above the
                // window content by the status bar.
                Android.Graphics.Rect r = new Android.Graphics.Rect();
                this.Window.DecorView.GetWindowVisibleDisplayFrame(r);
                return r.Top;
            }
        }

    }
}
