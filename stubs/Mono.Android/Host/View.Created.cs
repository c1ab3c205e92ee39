// Stand-in for android.view.View's (Context, AttributeSet) constructors, as the layout inflater calls them: the view keeps
// its context, as the (Context) constructor does (the JNI part declares the Created hook, the UI part keeps the field).
using Android.Content;
using Android.Util;

namespace Android.Views
{
	public partial class View
	{
		partial void Created (Context context, IAttributeSet attrs)
		{
			this.context = context;
		}
	}
}
