/*
 * Supplies the shared code's user-facing texts by reading Android string resources through the
 * context given at construction. Each property reads its resource through S on every access, and
 * nothing is cached. A group of entries returns empty text, and MENU_VERSION combines a resource
 * label with the configured client version.
 */
using System;
using Torritix.PrintStand.Mobile.Services;
using Android.Content;
using Torritix.PrintStand.Mobile.Services.Utils;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class StringProviderAndroid : IStringProvider 
	{
		Context ctx;
		/// <summary>
		/// The context is kept for the provider's lifetime; SplashScreen passes
		/// TorritixApp.Context.
		/// </summary>
		public StringProviderAndroid(Context ctx)
		{
			this.ctx = ctx;

		}
        #region IStringProvider implementation
        /// <summary>
        /// Each property maps one interface member to one string resource whose name often differs,
        /// e.g. READ reads read_btn.
        /// </summary>
        public string BUY_FOR { get { return S (Resource.String.buy_for); } }

		public string SUBSCRIBED { get{ return S(Resource.String.subscribed);}}

		public string SUBSCRIBE_FOR { get { return S (Resource.String.subscribe_for); } }

		public string SUBSCRIBE_FOR_FREE { get { return S (Resource.String.subscribe_for_free); } }

		public string DOWNLOAD { get { return S (Resource.String.download); } }

		/// <summary>
		/// OPEN reads the upper-case resource OPEN, unlike the lower-case names around it.
		/// </summary>
		public string OPEN { get { return S (Resource.String.OPEN); } }

		public string ISSUE_NAME { get { return S (Resource.String.issueName); } }

		public string CURRENTLY_UPDATING_APP { get { return S (Resource.String.currently_updating); } }

		public string APP_SUCCESSFULLY_UPDATED { get { return S (Resource.String.app_successfully_updated); } }

		public string APPLICATION_OUTDATED { get { return S (Resource.String.application_outdated); } }

		public string APP_SERVICES_CONNECTION_ERROR { get { return S (Resource.String.app_services_connection_error); } }

		public string UPDATED { get { return S (Resource.String.updated); } }

		public string YES { get { return S (Resource.String.yes); } }

		public string NO { get { return  S(Resource.String.no); } }

		/// <summary>
		/// The menu entries read resources named menu_..._menu_item, except MENU_LOGOUT, which
		/// reads login_logout_menu.
		/// </summary>
		public string MENU_PUBLICATION_INFO { get { return  S(Resource.String.menu_issue_info_menu_item); } }

		public string MENU_APP_SETTINGS{ get { return  S(Resource.String.menu_app_settings_menu_item); } }

		public string MENU_LANGUGAES { get { return  S(Resource.String.menu_languges_menu_item); } }

		public string MENU_REGISTER{ get { return  S(Resource.String.menu_register_menu_item); } }

		public string MENU_LOGIN { get { return  S(Resource.String.menu_login_menu_item); } }

		public string MENU_RESTORE_PURCHASES { get { return  S(Resource.String.menu_restore_purcashes_menu_item); } }

		public string MENU_TERMS_AND_PRIVACY { get { return  S(Resource.String.menu_terms_and_privacy_menu_item); } }

		public string MENU_LOGOUT{ get { return S (Resource.String.login_logout_menu); } }

		public string MENU_HELP { get { return  S(Resource.String.menu_help_menu_item); } }

		/// <summary>
		/// Labels for the login form fields.
		/// </summary>
		public string PASSWORD { get { return S(Resource.String.password); } }

		public string EMAIL { get { return S (Resource.String.email); } }

		public string PASSWORD_MIN_LENGTH { get { return  S(Resource.String.password_min_length); } }


		/// <summary>
		/// Section titles for the home, library and bookmark screens.
		/// </summary>
		public string HOME{ get{ return S (Resource.String.home); } }

		public string MY_LIBRARY{ get{ return S (Resource.String.my_library); } }

		public string BOOKMARKS{ get{ return S (Resource.String.bookmarks); } }

		public string READ{ get { return S (Resource.String.read_btn); } }


        /// <summary>
        /// Validation rule messages, with one resource each for length, emptiness and validity.
        /// </summary>
        public string LENGTH_ROLE_MESSAGE { get { return S(Resource.String.length_role_message); } }
        public string NOT_EMPTY_ROLE_MESSAGE { get { return S(Resource.String.not_empty_role_message); } }
        public string NOT_VALID_ROLE_MESSAGE { get { return S(Resource.String.not_valid_role_message); } }


        /// <summary>
        /// These ten texts return string.Empty without reading any resource, whatever the locale.
        /// </summary>
        public string NO_ITEMS_TO_DISPLAY_GENERIC { get { return string.Empty; } }
		public string NO_BOOKMARK_ITEMS_TO_DISPLAY { get { return string.Empty; } }
		public string NO_MYLIBRARY_ITEMS_TO_DISPLAY { get { return string.Empty; } }
		public string NO_PDF_TO_DISPLAY { get { return string.Empty; } }
		public string DELETE_GENERIC_CONFIRMATION_TITLE { get { return string.Empty; } }
		public string DELETE_GENERIC_CONFIRMATION_FOOTER { get { return string.Empty; } }
		public string DELETE_BOOKMARKS_CONFIRMATION_TITLE { get { return string.Empty; } }
		public string DELETE_BOOKMARKS_CONFIRMATION_FOOTER { get { return string.Empty; } }
		public string DELETE_MY_LIBRARY_CONFIRMATION_TITLE { get { return string.Empty; } }
		public string DELETE_MY_LIBRARY_CONFIRMATION_FOOTER { get { return string.Empty; } }

		public string RECENTLY_DOWNLOADED { get { return S(Resource.String.recently_downloaded); } }


		public string ERROR_ON_LOGOUT { get { return S (Resource.String.error_on_logout); } }

		public string SUCCESSFUL_LOGOUT { get { return S (Resource.String.successful_logout); } }


        /// <summary>
        /// NO_ISSUE_TO_READ reads the error_issue_not_downloaded resource.
        /// </summary>
        public string NO_ISSUE_TO_READ { get { return S(Resource.String.error_issue_not_downloaded); } }

        public string MENU_PUBLISHER_INFO { get { return S(Resource.String.menu_publisher_info_menu_item); } }

        /// <summary>
        /// The restore progress, success and critical-error messages come from the
        /// restoring_purcashes and restore_complete resources.
        /// </summary>
        public string RESTORING_PURCHASES { get { return S(Resource.String.restoring_purcashes_message_reboot); } }

        public string RESTORE_COMPLETED_WITH_SUCCESS { get { return S(Resource.String.restore_complete_message); } }

        public string RESTORE_ERROR { get { return S(Resource.String.restoring_purcashes_critical_error); } }


		/// <summary>
		/// NO_INTERNET_CONNECTION reads the general network_error resource.
		/// </summary>
		public string NO_INTERNET_CONNECTION { get { return S(Resource.String.network_error); } }

		public string COLOR_THEME { get { return S(Resource.String.color_theme); } }

		/// <summary>
		/// Download state labels for an issue.
		/// </summary>
		public string DOWNLOADED { get { return S(Resource.String.issue_downloaded_label); } }

		public string NOT_DOWNLOADED { get { return S(Resource.String.issue_not_downloaded_label_missspelled); } }


     	
		/// <summary>
		/// THEMES reads issue_screen_additional_title, not the color_theme resource used by
		/// COLOR_THEME.
		/// </summary>
		public string THEMES { get { return S(Resource.String.issue_screen_additional_title); } }

		public string OK { get { return S(Resource.String.ok); } }

		public string NUMBER_OF_ISSUES { get { return S(Resource.String.number_of_issues); } }

		public string LAST_PUBLISHED { get { return S(Resource.String.last_published); } }

		/// <summary>
		/// Formatted as label, colon, space, version: label L and client version V give "L: V". The
		/// version is read from the global factory configuration on each access.
		/// </summary>
		public string MENU_VERSION { get {
				var appVersion = Torritix.PrintStand.Mobile.Services.Utils.FactoryFacade.Factory.Configuration.GetConfig().ClientVersion;
				return string.Format ("{0}: {1}", S (Resource.String.menu_version), appVersion);
			}
		}
		#endregion


        /// <summary>
        /// Resolves an id against the stored context; an id with no resource makes GetString throw.
        /// </summary>
        string S(int resId)
		{
			return ctx.GetString(resId);
		}
	}
}
