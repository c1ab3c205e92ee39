/*
 * Activity that shows the current WebViewModel's URL in a JavaScript-enabled web view. Back and
 * home walk the page history before leaving the activity. Email links go through
 * CustomWebViewClient, and when the model asks for it they open in the native mail app. A globe
 * action in the menu opens the current page in an external browser.
 */
using Android.App;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using Android.Content;
using System;
using Torritix.PrintStand.Mobile.ViewModels;
using Torritix.PrintStand.Mobile.Services;
using System.Collections.Generic;
using Android.Views;
using Android.Graphics.Drawables;

namespace Torritix.Printstand.Mobile.LannoZa
{
	[Activity (Label = "WebViewActivity", Theme="@style/TorriTix.Theme.Light")]
	public class WebViewActivity : BaseActionBarActivity
	{
		private ExtendedWebView webView;
		private ImageView globeActionView;

		public WebViewActivity() : base()
		{
			ActionBarMenu = null;
		}

		private WebViewModel Model {
			get { return CurrentViewModel as WebViewModel; }
		}

		protected override int ContentViewId {
			get { return Resource.Layout.WebViewLayout; }
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			webView = FindViewById<ExtendedWebView> (Resource.Id.webView);
			webView.SetWebChromeClient (new WebChromeClient ());
			var customWebViewClient = new CustomWebViewClient ();
			// The link handler is attached before the client is installed, so the first page load
			// already raises link events.
			customWebViewClient.ExternalLinkHandler += OnExternalLinkClicked;
			webView.SetWebViewClient (customWebViewClient);
			webView.Settings.SetPluginState (WebSettings.PluginState.On);
			webView.Settings.JavaScriptEnabled = true;
			webView.LoadUrl (Model.Url);
		}

		void OnExternalLinkClicked (object sender, ExternalLink e)
		{
			// When the native client is used, Handled stays true and the WebView does not load the
			// mailto link itself; otherwise it is cleared and loading proceeds as usual.
			if (Model.OpenEmailWithNativeClient) {
				Intent intent = new Intent (Intent.ActionSendto, Android.Net.Uri.FromParts ("mailto", e.Url, null)); 
				StartActivity(intent);
			} else {
				e.Handled = false;
			}
		}

		protected override void OnDestroy ()
		{
			// Loading is stopped and the page replaced before Destroy, and the globe handler is
			// detached so the view no longer calls back into this activity.
			webView.StopLoading ();
			webView.LoadUrl (String.Empty);
			webView.Reload ();
			webView.Destroy ();

			if (globeActionView != null) {
				globeActionView.Click -= HandleClick;
			}
			globeActionView = null;
			base.OnDestroy ();
		}

		public override void OnHomeClick ()
		{
			// Home and back both step back in the web history first, and leave the activity only
			// when there is no page to return to.
			if (webView.CanGoBack ()) 	{
				webView.GoBack ();	
			}else{
				base.OnHomeClick ();
			}
		}

		public override void OnBackPressed ()
		{
			if (webView.CanGoBack ()) 	{
				webView.GoBack ();	
			}else{
				base.OnBackPressed ();
			}
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.menu_web_view, menu);
			var item = menu.FindItem (Resource.Id.action_browser);
			// The browser action shows only when the model allows it. Its view is a globe image
			// that fills the item, with 15dp of right padding.
			item.SetVisible(Model.ShowsBrowseOutsideButton);

			var img = new ActionBarIcon(this, "btnGlobe");
			img.DecreaseFactor = 0.7f;
			globeActionView = new ImageView (this);
			// -1 is MatchParent for both width and height.
			globeActionView.LayoutParameters = new LinearLayout.LayoutParams (-1, -1);
			globeActionView.SetPadding (0, 0, this.ConvertToPixels(15), 0);
			globeActionView.SetImageDrawable (img);
			item.SetActionView (globeActionView);
			globeActionView.Click += HandleClick;
			return base.OnCreateOptionsMenu(menu);
		}

		void HandleClick (object sender, EventArgs e)
		{
			if (webView != null) {
				// Any exception from parsing the URL or starting the browser activity is logged
				// along with the URL instead of being thrown.
				try {
					//Load the url into the Browser app
					Android.Net.Uri uri = Android.Net.Uri.Parse(webView.Url);
					Intent intent = new Intent(Intent.ActionView, uri);
					StartActivity(intent);
				} catch (Exception ex) {
					var props = new Dictionary<string, string>();
					props.Add("URL", webView.Url);
					Factory.Loger.LogException("WebViewActivity_Link_Click", ex, true, props);
				}
			}	
		}
	}
}
