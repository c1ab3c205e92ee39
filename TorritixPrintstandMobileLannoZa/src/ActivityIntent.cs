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

		/// <summary>
		/// The extra that carries the intent's number to the activity it starts.
		/// </summary>
		public const string NumberExtra = "NavIntentNumber";

		private static int count;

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

		/// <summary>
		/// Unique in the process: the started activity finds its back stack entry by it.
		/// </summary>
		public int Number { get; } = System.Threading.Interlocked.Increment(ref count);

		public void Start()
		{
			var intent = new Intent(this.context, this.ActivityType);
			intent.PutExtra(NumberExtra, this.Number);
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
