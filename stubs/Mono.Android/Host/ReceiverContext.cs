// Stand-in for Android's ReceiverRestrictedContext: the context a broadcast receiver of the manifest gets in OnReceive, a
// ContextWrapper over the application (system services, package name and resources of the app).
using Android.Content;

namespace Android.App
{
	public sealed partial class ReceiverContext : ContextWrapper
	{
		public ReceiverContext (Context application)
		{
			Application = application;
		}

		/// <summary>The application the receiver runs in.</summary>
		public Context Application { get; private set; }

		public override Context ApplicationContext { get { return Application; } }
	}
}
