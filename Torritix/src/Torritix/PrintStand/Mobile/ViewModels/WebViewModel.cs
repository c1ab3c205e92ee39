/*
 * Holds the settings for a web view screen: the address, the screen it is for, and flags for
 * in-app navigation, an outside-browser button and opening email in the native client. Style is
 * always Default.
 */
using System;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.ViewModels
{
    public class WebViewModel : IViewModel
    {
        string url;
        bool showsBrowseOutsideButton;
        /// <summary>
        /// In-app navigation and native email default to true, while the outside-browser button
        /// defaults to false.
        /// </summary>
        bool navigatesInsideTheApp = true;
        bool openEmailWithNativeClient = true;
        public WebViewModel()
        {
            
        }
        public WebViewStyle Style
        {
            get
            {
                return WebViewStyle.Default;
            }
        }
        public Screens ForScreen { get; set; }
        /// <summary>
        /// Virtual, so a subclass can compute the address, and SanitizedUrl reads through this
        /// property.
        /// </summary>
        public virtual string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }

        public string SanitizedUrl
        {
            get
            {
                if (!Url.StartsWith("http"))
                    return String.Format("http://{0}", Url);

                return Url;
            }
        }
        


        public bool NavigatesInsideTheApp
        {
            get
            {
                return navigatesInsideTheApp;
            }
            set
            {
                navigatesInsideTheApp = value;
            }
        }

        public bool ShowsBrowseOutsideButton
        {
            get
            {
                return showsBrowseOutsideButton;
            }
            set
            {
                showsBrowseOutsideButton = value;
            }
        }

        public bool OpenEmailWithNativeClient
        {
            get { return openEmailWithNativeClient; }
            set { openEmailWithNativeClient = value; }
        }
    }
}
