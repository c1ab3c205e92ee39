// Stand-in for the small Android platform types the PDF viewer's binding names (java.util.LinkedList,
// android.content.res.Configuration/TypedArray, android.graphics.Canvas/Matrix/RectF, android.view.MotionEvent,
// android.util.AttributeSet, android.app.Dialog/AlertDialog), with only the members the binding and its caller use,
// and a placeholder type in each namespace the binding only names in a using.
using System;
using Android.Runtime;

namespace Java.Util
{
	public partial class LinkedList : Java.Lang.Object
	{
	}
}

namespace Android.Content.Res
{
	public partial class Configuration : Java.Lang.Object
	{
	}

	public partial class TypedArray : Java.Lang.Object
	{
	}
}

namespace Android.Graphics
{
	public partial class Canvas : Java.Lang.Object
	{
	}

	public partial class Matrix : Java.Lang.Object
	{
	}

	public partial class RectF : Java.Lang.Object
	{
	}
}

namespace Android.Views
{
	public partial class MotionEvent : Java.Lang.Object
	{
		float x;
		float y;

		public float GetX ()
		{
			return x;
		}

		public float GetY ()
		{
			return y;
		}
	}
}

namespace Android.Util
{
	public partial interface IAttributeSet : IJavaObject
	{
	}
}

namespace Android.App
{
	public partial class Dialog : Java.Lang.Object
	{
		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public partial class AlertDialog : Dialog
	{
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.OS { internal static partial class JniNamespacePlaceholder { } }
namespace Android.Text.Method { internal static partial class JniNamespacePlaceholder { } }
namespace Android.Widget { internal static partial class JniNamespacePlaceholder { } }
namespace Android.Media { internal static partial class JniNamespacePlaceholder { } }
namespace Android.Views.Animations { internal static partial class JniNamespacePlaceholder { } }
namespace Android.Graphics.Drawables { internal static partial class JniNamespacePlaceholder { } }
namespace Android.Locations { internal static partial class JniNamespacePlaceholder { } }
namespace Android.Hardware { internal static partial class JniNamespacePlaceholder { } }
namespace Android.Webkit { internal static partial class JniNamespacePlaceholder { } }
namespace Android.Database { internal static partial class JniNamespacePlaceholder { } }
namespace Android.Provider { internal static partial class JniNamespacePlaceholder { } }
namespace Java.Nio { internal static partial class JniNamespacePlaceholder { } }
namespace Java.Text { internal static partial class JniNamespacePlaceholder { } }
