// Stand-in for android.app.Application. Partial: each part of the stand-in adds what its callers use.
namespace Android.App
{
	public partial class Application : Android.Content.Context
	{
		public Application() { }
	}
}
