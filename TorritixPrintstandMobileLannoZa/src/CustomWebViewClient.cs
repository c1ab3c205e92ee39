/*
 * Web view client that picks out links holding an email address and raises an event for them. The
 * handler decides whether the WebView still loads the link, by way of the Handled flag on
 * ExternalLink.
 */
using Android.Webkit;
using System;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class CustomWebViewClient : WebViewClient
	{
		public event EventHandler<ExternalLink> ExternalLinkHandler;

		public CustomWebViewClient () : base ()
		{
		}

		public override bool ShouldOverrideUrlLoading (WebView view, string url)
		{
			var isItAMailto = url.Contains("mailto:");
			var substringIndex = url.IndexOf ("mailto:");
			var email = isItAMailto ? url.Substring (substringIndex + 7) : url;
			if (email.IsEmail() && ExternalLinkHandler != null) {
				var link = new ExternalLink (email, ExternalLinkType.Email);
				ExternalLinkHandler (this, link);
				// Handled starts true, so a subscriber must set it to false for the WebView's
				// default loading to go ahead.
				if (link.Handled) {
					return true;
				}
			}
			return base.ShouldOverrideUrlLoading (view, url);
		}
	}

	public class ExternalLink : EventArgs
	{
		private bool handled = true;

		public ExternalLink (string url, ExternalLinkType linkType)
		{
			Url = url;
			LinkType = linkType;

		}

		public string Url { get; set; }

		public ExternalLinkType LinkType { get; set; }

		public bool Handled {
			get { return this.handled; }
			set { this.handled = value; }
		}
	}
}
