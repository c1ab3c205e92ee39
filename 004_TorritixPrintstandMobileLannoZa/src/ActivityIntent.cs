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
			this.context.StartActivity(intent);
		}
	}
}
