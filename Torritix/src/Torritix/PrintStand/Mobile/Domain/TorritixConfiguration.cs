/*
 * Holds the application configuration as a tree of serializable settings objects. The root keeps
 * switches, URLs, keys and codes, and refers to nested classes for services, logging, resources,
 * sharing, localization, notifications and prompt behaviour. Few values are derived: MCMMode comes
 * from Debug, and a service's class setting comes from ServiceSettings.GetSetting. GetSetting
 * picks a per-service ServiceSetting or falls back to All, then ServiceSetting.ByMode picks its
 * Online or Offline ClassSetting. Apart from the three objects the constructor creates, nested
 * settings stay null until assigned.
 */
using System;
using System.Collections.Generic;
using ValvoLin.Utilities.Configuration;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// Configuration service.
	/// </summary>
	[Serializable]
	public class TorritixConfiguration : LANDATECConfiguration<TorritixConfiguration>
	{
		/// <summary>
		/// These defaults hold until the setters run: billing debugging and PDF URL opening are
		/// off, and the viewer code has a fixed value.
		/// </summary>
		private bool debugBilling = false;
		private bool isPdfUrlOpenEnabled = false;
		private string documentViewerCode = "PDFTRON";

		/// <summary>
		/// Only Localization, Notifications and AuthenticationPromptBehaviour are created here.
		/// Logging, Services, Security, ResourceFormats, ContentSyncIntervals, PurchaseSettings,
		/// ShareUrls, ShareSubjects and Theme read as null until assigned.
		/// </summary>
		public TorritixConfiguration() : base()
		{
			Localization = new LocalizationSettings();
			Notifications = new NotificationSettings();
			AuthenticationPromptBehaviour = new AuthenticationPromptBehaviourSetting();
			IsMultiLanguage = false;
		}

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		public string _id { get; set;	}

		/// <summary>
		/// Gets or sets the application identifier.
		/// </summary>
		/// <value>The application identifier.</value>
		public string ApplicationIdentifier { get; set; }

		public bool Debug { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="TorritixConfiguration"/> debug billing.
		/// </summary>
		/// <value><c>true</c> if debug billing; otherwise, <c>false</c>.</value>
		public bool DebugBilling {
			get { return debugBilling; }
			set { debugBilling = value; }
		}

		public PlatformType Platform { get; set; }

		public ApplicationTypes ApplicationType { get; set; }

		public string ApplicationTitle { get; set; }

		public AuthProviders Authentication { get; set; }

		public AuthenticationPromptBehaviourSetting AuthenticationPromptBehaviour { get; set; }

		public string PublisherUrlFormat { get; set; }

		public string ServicesUrl { get; set; }

		public string LogServiceUrl { get; set; }

		public string DatabaseName { get; set; }

		public string CDNUrl { get; set; }

		public string TextViewCDNUrl  { get; set; }

		/// <summary>
		/// Both the getter and setter go through documentViewerCode, so an unset value keeps the
		/// field's default.
		/// </summary>
		public string DocumentViewerCode
		{
			get { return documentViewerCode; }
			set { documentViewerCode = value; }
		}

		public LoggingSettings Logging { get; set; }

		public ServiceSettings Services { get; set; }

		public SecuritySetting Security { get; set; }

		public string BugSenseAPIKey { get; set; }

		public string ClientVersion { get; set; }

		public ResourceFormatsSetting ResourceFormats { get; set; }

		public ContentSyncIntervalsSetting ContentSyncIntervals { get; set; }

		public PurchaseSettings PurchaseSettings { get; set; }

		public bool IsPdfUrlOpenEnabled { get { return isPdfUrlOpenEnabled; } set { isPdfUrlOpenEnabled = value; } }

		public string MixpanelToken { get; set; }

		public bool MixpanelEnabled { get; set; }

		public bool IsNewsStandApp { get; set; }

		public Domain.Themes.Theme Theme { get; set; }

		public string ThemeCode { get; set; }
		public string DevicePrefix { get; set; }

		public string FreeSubscriptionProductId { get; set; }

		public string BillingKey { get; set; }

		public bool IsFreeSbuscriptionEnabled { get; set; }

		public NotificationSettings Notifications { get; set; }

		public bool IsMultiLanguage { get; set; }

		public string TermsAndPrivacyUrl { get; set; }

		public string HelpPageUrl { get; set; }

		public bool GenerateTranslationsDict { get; set; }

		public ShareUrlsSetting ShareUrls { get; set; }

		public ShareSubjectsSetting ShareSubjects { get; set; }

		/// <summary>
		/// Derived from Debug: "Development" when it is true, otherwise "Production".
		/// </summary>
		public string MCMMode 
		{
			get { return Debug ? "Development" : "Production";}
		}

		public string SentryDSN{ get; set; }
		public LocalizationSettings Localization { get; set; }
	}

	[Serializable]
	public class ShareUrlsSetting
	{
		public ShareUrlsSetting()
		{
		}

		public string SharePublisherUrlFormat { get; set; }

		public string ShareAppUrlFormat { get; set; }

		public string ShareTitleUrlFormat { get; set; }

		public string ShareIssueUrlFormat { get; set; }
	}

	[Serializable]
	public class ShareSubjectsSetting
	{
		public ShareSubjectsSetting()
		{
		}

		public string SharePublisherSubjectFormat { get; set; }

		public string ShareAppSubjectFormat { get; set; }

		public string ShareTitleSubjectFormat { get; set; }

		public string ShareIssueSubjectFormat { get; set; }
	}

	[Serializable]
	public class ContentSyncIntervalsSetting
	{
		public ContentSyncIntervalsSetting()
		{
		}

		public long IssuesForPublication { get; set;}

		public long GetPublicationById { get; set; }
	}

	[Serializable]
	public class ResourceFormatsSetting
	{
		public ResourceFormatsSetting()
		{
		}

		public string PDFFormat { get; set; }
		public string ThumbFormat { get; set; }
		public string CoverFormat { get; set; }
		public string HtmlFormat { get; set; }
		public string PreviewImageFormat { get; set; }
	}

	[Serializable]
	public class PurchaseSettings
	{
		public PurchaseSettings()
		{
		}

		public string ClassName { get; set; }
	}

	[Serializable]
	public class ServiceSettings
	{
		public ServiceSettings()
		{
		}

		/// <summary>
		/// GetSetting uses this section for any code whose own section is null, and for codes
		/// outside the enum.
		/// </summary>
		public ServiceSetting All { get; set; }

		public ServiceSetting Publications { get; set; }

		public ServiceSetting Issues { get; set; }

		public ServiceSetting Categories { get; set; }

		public ServiceSetting Users { get; set; }

		public ServiceSetting Bookmarks { get; set; }

		public ServiceSetting Purchases { get; set; }

		/// <summary>
		/// Selects the section in GetSetting; each of the six values has its own case there.
		/// </summary>
		public enum Code
		{
			Publications,
			Issues,
			Categories,
			Users,
			Bookmarks,
			Purchases
		}

		/// <summary>
		/// Selects which ClassSetting of a ServiceSetting is returned.
		/// </summary>
		public enum Mode
		{
			Online,
			Offline
		}

		/// <summary>
		/// Uses the section for the given code when it is non-null, otherwise All, and then picks
		/// its setting for the mode. Example: with Issues null, Code.Issues with Mode.Offline
		/// returns All.Offline. All must be set whenever a section in use is missing, and the
		/// result is null when that mode's ClassSetting is unset.
		/// </summary>
		public ClassSetting GetSetting(ServiceSettings.Code settingCode, ServiceSettings.Mode mode)
		{
			switch (settingCode)
			{
				case ServiceSettings.Code.Publications:
					return Publications != null ? Publications.ByMode(mode) : All.ByMode(mode);

				case ServiceSettings.Code.Issues:
					return Issues != null ? Issues.ByMode(mode) : All.ByMode(mode);

				case ServiceSettings.Code.Users:
					return Users != null ? Users.ByMode(mode) : All.ByMode(mode);

				case ServiceSettings.Code.Bookmarks:
					return Bookmarks != null ? Bookmarks.ByMode(mode) : All.ByMode(mode);

				case ServiceSettings.Code.Purchases:
					return Purchases != null ? Purchases.ByMode(mode) : All.ByMode(mode);

				case ServiceSettings.Code.Categories:
					return Categories != null ? Categories.ByMode(mode) : All.ByMode(mode);

				// Reached only for values cast from integers outside the six named codes.
				default:
					return All.ByMode(mode);
			}
		}
	}

	[Serializable]
	public class ServiceSetting
	{
		public ServiceSetting()
		{
		}

		public ClassSetting Online { get; set; }

		public ClassSetting Offline { get; set; }

		/// <summary>
		/// Every mode other than Online returns Offline.
		/// </summary>
		public ClassSetting ByMode(ServiceSettings.Mode mode)
		{
			return mode == ServiceSettings.Mode.Online ? Online : Offline;
		}
	}

	[Serializable]
	public class LoggingSettings
	{
		/// <summary>
		/// By default, push registration failures are logged and successes are not.
		/// </summary>
		public LoggingSettings()
		{
			LogPushRegistrationSuccess = false;
			LogPushRegistrationFailiure = true;
		}
		
		public RequestTracingSetting RequestsTracing { get; set; }

		public ClassSetting LogerClass { get; set; }

		public bool LogPushRegistrationSuccess { get; set; }

		public bool LogPushRegistrationFailiure { get; set; }
	}

	[Serializable]
	public class ShareKitSettings
	{
		public ShareKitSettings()
		{
		}

		public SharersConfigSettings SharersConfig { get; set; }

		public string TitleText { get; set; }
	}

	[Serializable]
	public class RequestTracingSetting
	{
		public RequestTracingSetting()
		{
		}

		public bool Enabled { get; set; }

		public ClassSetting LogerClass { get; set; }
	}

	[Serializable]
	public class LocalizationSettings
	{
		public LocalizationSettings()
		{
			
		}

		public string DefaultLocale { get; set; }
		/// <summary>
		/// Null until assigned, because the constructor does not create the list.
		/// </summary>
		public List<LanguageSetting> AvailableLocales { get; set; }
	}
	/// <summary>
	/// One selectable language entry of the kind listed in LocalizationSettings.AvailableLocales.
	/// </summary>
	public class LanguageSetting
	{
		public LanguageSetting()
		{

		}

		public string Code { get; set; }
		public string Name { get; set; }
		public bool Selected { get; set; }
	}
	/// <summary>
	/// The root constructor creates an instance, but its services URL and sender ids stay null
	/// until assigned.
	/// </summary>
	[Serializable]
	public class NotificationSettings
	{
		public NotificationSettings()
		{

		}

		public String MCMServicesUrl { get; set;}
		public string[] MCMSenderIds { get; set; }
	}

	/// <summary>
	/// Both switches default to false, and the root configuration creates an instance in its
	/// constructor.
	/// </summary>
	public class AuthenticationPromptBehaviourSetting
	{
		public AuthenticationPromptBehaviourSetting()
		{
		}

		public bool ShowLoginOnStart { get; set; }

		public bool ShowLoginBeforePurchase { get; set; }
	}
}
