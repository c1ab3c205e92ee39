using System;
using Android.App;
using Android.Content;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Starts an activity of the given type from the activity that asked for the navigation.
	/// </summary>
	public class ActivityIntent : INavIntent
	{
		/// <summary>
		/// The request code BaseFragmentActivity recreates itself on (its changeLanguageCode).
		/// </summary>
		private const int ChangeLanguageRequestCode = 5;

		private Activity context;

		public ActivityIntent(Activity context, Type activityType)
		{
			this.context = context;
			this.ActivityType = activityType;
		}

		/// <summary>
		/// The router matches a finishing activity to its back stack entry by this type.
		/// </summary>
		public Type ActivityType { get; private set; }

		public void Start()
		{
			var intent = new Intent(this.context, this.ActivityType);
			// The language screen is started for a result, whose request code the screen behind
			// checks to recreate itself in the new language.
			if (this.ActivityType == typeof(ChangeLanguage))
			{
				this.context.StartActivityForResult(intent, ChangeLanguageRequestCode);
				return;
			}
			this.context.StartActivity(intent);
		}
	}
}
