// Stand-in for android.content.Context. Partial: each part of the stand-in adds what its callers use.
namespace Android.Content
{
	public partial class Context : Java.Lang.Object
	{
		public Context() { }
	}
}
