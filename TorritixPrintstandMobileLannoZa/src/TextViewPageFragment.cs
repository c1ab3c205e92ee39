/*
 * Shows a model's URL in a web view that stays hidden behind a loading view until the page
 * finishes. When TextViewClient reports the finish, the fragment injects a top-spacing script, the
 * zoom script and the color theme, then fades the loading view out and shows the web view. Between
 * OnResume and OnPause, view-setting changes re-run the zoom or theme script. Link clicks open an
 * external viewer, short touches fire the tap action, and load errors blank the page and fire the
 * error action. SetModel must be called before OnCreateView, which reads the model's URL and
 * settings.
 */
using Torritix.PrintStand.Mobile.ViewModels;
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Webkit;
using Android.Net;
using Android.Support.V4.Widget;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Support.V4.App;
using Android.Graphics.Drawables;
using Android.Support.V4.Graphics.Drawable;
using Android.Views.Animations;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class TextViewPageFragment : Android.Support.V4.App.Fragment, Android.Views.View.IOnTouchListener, Android.Views.View.IOnLongClickListener
	{
		Action<WepPageErrorArgs> webPageLoadErrorAction;
		Action<EventArgs> onTapAction;
		TextViewClient textViewClient;

		public TextViewPageFragment() : base()
		{
			// The retained instance keeps the client, callbacks and model across configuration
			// changes.
			this.RetainInstance = true;
			textViewClient = new TextViewClient()
			.OnError((p) =>
			{
				if (webPageLoadErrorAction != null)
				{
					// Loading about:blank clears the failed page. TextViewClient skips its finish
					// callback for that URL, so no scripts run and the loading view stays up.
					webView.LoadUrl("about:blank");
					webPageLoadErrorAction(p);
				}
					
			});
            textViewClient.PageLoadFinished = (p) =>
            {
                string topPushJS = Torritix.PrintStand.Mobile.Domain.Constants.GetTopDivJS(40);
                if (webView != null)
                {
                    webView.LoadUrl(topPushJS);
                }
                // Runs in initial-load mode: zoom uses ZoomLevel, and the theme call schedules the
                // reveal of the web view.
                SetZoomLevel(true);
                SetColorTheme(true);
            };
			textViewClient.UrlClick = (p) =>
			{
				// Every navigation request ends here because ShouldOverrideUrlLoading always
				// returns true, so links open in another app through ACTION_VIEW instead of inside
				// the web view.
				var uri = Android.Net.Uri.Parse(p.Url);
				var intent = new Intent(Intent.ActionView, uri);
				StartActivity(intent);
			};
		}

		TextViewPageModel model;
		public void SetModel(TextViewPageModel model)
		{
			// Keeps a clone of the given model rather than the caller's instance.
			this.model = model.Clone();
		}

        private void SettingsDataChange(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // Only ZoomLevel and ColorTheme changes are acted on. Both are re-applied in
            // non-initial mode, so the reveal is not scheduled again.
            if (args.PropertyName == "ZoomLevel")
            {
                SetZoomLevel(isInitialLoad: false);
            }

            if (args.PropertyName == "ColorTheme")
            {
                SetColorTheme(isInitialLoad: false);
            }
        }

        private void SetZoomLevel(bool isInitialLoad = false)
        {
            if (webView != null)
            {
                // The initial load applies the stored ZoomLevel, while later changes apply
                // ZoomFactor. An empty script from Constants.GetWebViewZoomInScript is skipped.
                decimal factor = isInitialLoad ? model.ViewSettings.ZoomLevel : model.ViewSettings.ZoomFactor;
                string zooJs = Torritix.PrintStand.Mobile.Domain.Constants.GetWebViewZoomInScript(factor);
                if (!string.IsNullOrEmpty(zooJs))
                {
                    webView.LoadUrl(zooJs);
                }
            }
        }

        private void SetColorTheme(bool isInitialLoad = false)
        {
			if (webView != null && model.ViewSettings.ColorTheme != null)
			{
				// The theme's style code runs in the page as a javascript: URL. With no theme
				// nothing is injected, but the reveal below still runs.
				string script = string.Format("javascript:{0}", model.ViewSettings.ColorTheme.GetStyleJS());
				webView.LoadUrl(script);
			}

			if (isInitialLoad)
			{
				// After 300 ms the loading view starts a 1000 ms fade and is set Gone. The web
				// view, invisible since initWebViewSettings, then becomes visible.
				webView.PostDelayed(() =>
				{
					var fadeOutAnimation = new AlphaAnimation(1f, 0f);
					fadeOutAnimation.Duration = 1000;

					loadingView.StartAnimation(fadeOutAnimation);
					loadingView.Visibility = ViewStates.Gone;

					webView.Visibility = ViewStates.Visible;
				}, 300);
			}
        }

        public override void OnPause()
        {
            base.OnPause();
            // Paired with OnResume so the handler is attached at most once and settings changes
            // are ignored while paused.
            model.ViewSettings.PropertyChanged -= SettingsDataChange;
        }

        public override void OnResume()
        {
            base.OnResume();
            model.ViewSettings.PropertyChanged += SettingsDataChange;
        }

        public int ConvertInPixels(int value)
        {
            var displayMetrics = Resources.DisplayMetrics;
            float density = displayMetrics.Density;
            // Rounds density-scaled values to the nearest pixel: 3 at density 1.5 gives 4.5 + 0.5
            // = 5.
            return (int)(value * density + 0.5f);
        }


        ExtendedWebView webView;
        View loadingView;
		

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.TextviewPageFragment, container, false);
			
			webView = (ExtendedWebView)view.FindViewById(Resource.Id.webviewControl);
            loadingView = view.FindViewById<View>(Resource.Id.loadingview);

            // Set whole view to visible
            loadingView.Visibility = ViewStates.Visible;
            if (model.ViewSettings.ColorTheme != null)
            {
                // ColorTheme.BackgroundColor must be a string that Color.ParseColor accepts,
                // otherwise this call throws.
                loadingView.SetBackgroundColor(Color.ParseColor(model.ViewSettings.ColorTheme.BackgroundColor));
            }
			// Settings, clients and listeners are in place before LoadUrl starts the load.
			initWebViewSettings();

			webView.SetWebViewClient(textViewClient);
			webView.SetWebChromeClient(new TextViewChromeClient());
			webView.LoadUrl(model.Url);

			return view;
		}


		void initWebViewSettings()
		{
			// Built-in zoom is off because zoom is applied by injected script; javascript: URLs
			// only run with JavaScript enabled.
			webView.Settings.SetSupportZoom(false);
			webView.Settings.BuiltInZoomControls = false;
			webView.Settings.DisplayZoomControls = false;
			webView.Settings.UseWideViewPort = false;
			webView.Settings.JavaScriptEnabled = true;

			// The fragment receives touches for tap detection and consumes long clicks.
			webView.SetOnTouchListener(this);
			webView.SetOnLongClickListener(this);
			webView.LongClickable = false;
			webView.Visibility = ViewStates.Invisible;
        }

		public TextViewPageFragment OnError(Action<WepPageErrorArgs> errorAction)
		{
			webPageLoadErrorAction = errorAction;
			return this;
		}

		public TextViewPageFragment OnTapEvent(Action<EventArgs> tapAction)
		{
			onTapAction = tapAction;
			return this;
		}

		float lastX;
		float lastY;
		public bool OnTouch(View v, MotionEvent e)
		{
			if (e.ActionMasked == MotionEventActions.Down)
			{
				lastX = e.GetX();
				lastY = e.GetY();
			}
			else if (e.ActionMasked == MotionEventActions.Up)
			{
				Console.WriteLine(string.Format("{0}:{1}; {2}:{3}", lastX, lastY, e.GetX(), e.GetY()));
				// A tap is a Down and an Up less than 10 pixels apart on each axis, in raw event
				// coordinates. Down at (100,200) and Up at (105,203) give deltas 5 and 3, which
				// fires onTapAction.
				var deltaX = Math.Abs(e.GetX() - lastX);
				var deltaY = Math.Abs(e.GetY() - lastY);



				// detect single tap on web view 
				if (deltaX >= 0 && deltaX < 10 && deltaY >= 0 && deltaY < 10 && onTapAction != null)
				{
					onTapAction(new EventArgs());
				}
			}

			// false lets webView handle the event
			return false;
		}

		public bool OnLongClick(View v)
		{
			// Returning true consumes the long press, so the web view's own long-press handling
			// does not start.
			return true;
		}
    }

	/// <summary>
	/// Carries the web view's ClientError value as a string.
	/// </summary>
	public class WepPageErrorArgs: EventArgs
	{
		public WepPageErrorArgs(string errorCode)
		{
			this.ErrorCode = errorCode;
		}

		public string ErrorCode { get; set; }
	}

	public class TextViewClient : WebViewClient
	{
		Action<WepPageErrorArgs> webPageLoadErrorAction;
        public Action<PageLoadFinishedEventArgs> PageLoadFinished;
        public Action<UrlClickEventArgs> UrlClick;
        const string blanUrl = "about:blank";
		/// <summary>
		/// OnError must have been set before any load error arrives; TextViewPageFragment's
		/// constructor does this.
		/// </summary>
		public override void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
		{
			webPageLoadErrorAction(new WepPageErrorArgs(errorCode.ToString()));
		}

		public TextViewClient OnError(Action<WepPageErrorArgs> errorAction)
		{
			webPageLoadErrorAction = errorAction;
			return this;
		}

        public override void OnPageFinished(WebView view, string url)
        {
            // about:blank loads, such as the one after an error, are passed to the base class
            // instead of the finish callback.
            if (PageLoadFinished != null && url != blanUrl)
            {
                PageLoadFinished(new PageLoadFinishedEventArgs(url));
            }
            else
            {
                base.OnPageFinished(view, url);
            }
        }

        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            if (UrlClick != null)
            {
                UrlClick(new UrlClickEventArgs(url));
            }

            // Always returns true, so the web view never navigates on its own, whether or not
            // UrlClick is set.
            return true;
        }
    }

    public class TextViewChromeClient : WebChromeClient
    {
    }

    public class PageLoadFinishedEventArgs : EventArgs
    {
        public PageLoadFinishedEventArgs(string url)
        {
            Url = url;
        }

        public string Url { get; set; }
    }

	public class UrlClickEventArgs: EventArgs
    {
        public UrlClickEventArgs(string url)
        {
			this.Url = url;
		}

		public string Url { get; set; }
    }
}
