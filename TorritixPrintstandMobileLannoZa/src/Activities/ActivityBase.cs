/*
 * Base activity that lazily takes its service factory from the shared ServiceFactory instance and
 * sends the back button through the app-wide router rather than the default finish.
 */
using Android.App;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Domain;
using Android.Content.PM;

namespace Torritix.Printstand.Mobile.LannoZa.Activities
{
	public class ActivityBase : Activity
	{
		private IServiceFactory factory;

		public ActivityBase () : base()
		{
			
		}

		public IServiceFactory Factory {
			get {
				// The factory is resolved on first read, so a subclass can supply its own through
				// the protected setter before anything reads Factory.
				if (factory == null) {
					factory = ServiceFactory.Instance;
				}
				return factory;
			}
			protected set { this.factory = value; }
		}

		public IRouter AppRouter {
			get  {
				return TorritixApp.AppRouter;
			}
		}

		public override void OnBackPressed ()
		{
			AppRouter.Pop (this, true);
		}

		protected virtual void SetRequestedOrientation ()
		{
			// Orientation is reset to unspecified only when the device_allow_landscape flag is
			// false; otherwise RequestedOrientation keeps its current value.
			if (!Resources.GetBoolean (Resource.Boolean.device_allow_landscape)) {
				RequestedOrientation = ScreenOrientation.Unspecified;
			}
		}
	}
}
