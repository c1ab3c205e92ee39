// Stand-in for android.view.View and ViewGroup. Partial: each part of the stand-in adds what its callers use.
namespace Android.Views
{
	public partial class View : Java.Lang.Object
	{
		public View() { }
	}

	public partial class ViewGroup : View
	{
		public ViewGroup() { }
	}
}
