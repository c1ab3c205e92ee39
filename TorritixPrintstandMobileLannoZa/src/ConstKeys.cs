using Torritix.PrintStand.Mobile.Services.Utils;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Keys of push message extras, of the local broadcast that forwards a push to the open screen
	/// and of the saved push that the launcher hands to the first screen.
	/// </summary>
	public static class ConstKeys
	{
		/// <summary>
		/// The push extras keep these names on the local broadcast, where BaseFragmentActivity
		/// reads them through these constants too.
		/// </summary>
		public const string MESSAGE_TYPE_KEY = "MessageType";
		public const string MESSAGE_TEXT_KEY = "MessageText";
		public const string MESSAGE_VALUE_KEY = "Value";

		/// <summary>
		/// Action of the local broadcast; BaseFragmentActivity listens for "Notification".
		/// </summary>
		public const string GCM_ACTIVITY_MESSAGE_FILTER = "Notification";

		/// <summary>
		/// Extras of the notification's launcher intent, also the shared preference keys under which
		/// the launcher keeps them for the first screen.
		/// </summary>
		public const string GCM_MESSAGE_TYPE = "GCM_MESSAGE_TYPE";
		public const string GCM_MESSAGE_CONTENT = "GCM_MESSAGE_CONTENT";

		/// <summary>
		/// The code of the app's default language.
		/// </summary>
		public static string DefaultLanguage
		{
			get
			{
				return FactoryFacade.Factory.ApplicationLocale.DefaultLocale;
			}
		}
	}
}
