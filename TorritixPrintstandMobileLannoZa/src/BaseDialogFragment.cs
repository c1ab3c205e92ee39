using Android.Support.V4.App;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Base for the app's dialogs: provides the router and the service factory, and shows itself
	/// over the activity it was created for when started.
	/// </summary>
	public class BaseDialogFragment : DialogFragment, INavIntent
	{
		private FragmentActivity context;

		public BaseDialogFragment() : base()
		{
		}

		public BaseDialogFragment(FragmentActivity context) : base()
		{
			this.context = context;
		}

		/// <summary>
		/// Null when TorritixApp.AppRouter is not an MWRouterMonoDroid.
		/// </summary>
		public MWRouterMonoDroid AppRouter
		{
			get
			{
				return TorritixApp.AppRouter as MWRouterMonoDroid;
			}
		}

		public IServiceFactory Factory
		{
			get
			{
				return ServiceFactory.Instance;
			}
		}

		/// <summary>
		/// A dialog made without an activity has nothing to show over, so it does nothing.
		/// </summary>
		public virtual void Start()
		{
			if (this.context != null)
			{
				this.ShowDialog(this.context.SupportFragmentManager);
			}
		}
	}
}
