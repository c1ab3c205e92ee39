// Stand-in for the Android device's touch screen: a tap at a point, a long press and a sideways swipe, as the touch events
// Android hands down to the innermost shown view that takes them; and what a view made through its Java side (a library's
// own view, such as the PDF viewer) shows, as that Java object describes itself.
using System;
using System.Globalization;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
	public sealed partial class Device
	{
		/// <summary>How long a long press is held, in milliseconds; a swipe's start and end points.</summary>
		const long PressTime = 800;
		const float SwipeFrom = 250, SwipeTo = 50, SwipeY = 200;

		/// <summary>`touch|press <id> <x> <y>`: a tap or a long press at the point; `swipe <id> [left|right|back]`: a swipe to that
		/// side (a pager turns its page at once).</summary>
		string Touch (string gesture, string name, string args)
		{
			var numbers = args.Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			float x0, y0, x1, y1;
			long held = gesture == "press" ? PressTime : 100;
			if (gesture == "swipe") {
				// To the left (the default) goes on to the next page, to the right (back) to the one before.
				if (args != string.Empty && args != "left" && args != "right" && args != "back")
					return "usage: swipe <id> [left|right|back]";
				bool next = args == string.Empty || args == "left";
				var pager = OnUi (() => {
					var found = FindView (name) as Android.Support.V4.View.ViewPager;
					if (found != null)
						found.SetCurrentItem (found.CurrentItem + (next ? 1 : -1), true);
					return found != null ? string.Empty : null;
				});
				if (pager != null)
					return pager.Length > 0 ? pager : null;
				x0 = next ? SwipeFrom : SwipeTo;
				x1 = next ? SwipeTo : SwipeFrom;
				y0 = y1 = SwipeY;
			} else if (numbers.Length != 2 || !float.TryParse (numbers [0], NumberStyles.Float, CultureInfo.InvariantCulture, out x0)
				|| !float.TryParse (numbers [1], NumberStyles.Float, CultureInfo.InvariantCulture, out y0)) {
				return "usage: " + gesture + " <id> <x> <y>";
			} else {
				x1 = x0;
				y1 = y0;
			}
			return OnUi (() => {
				var view = FindView (name);
				if (view == null)
					return NotFound ("view", name);
				var target = Target (view, MotionEvent.Obtain (0, 0, MotionEventActions.Down, x0, y0, 0));
				if (target == null)
					return name + " takes no touch";
				target.DispatchTouchEvent (MotionEvent.Obtain (0, held, MotionEventActions.Move, x1, y1, 0));
				target.DispatchTouchEvent (MotionEvent.Obtain (0, held, MotionEventActions.Up, x1, y1, 0));
				return null;
			});
		}

		/// <summary>The innermost shown view (the last drawn first) that takes the touch going down.</summary>
		static View Target (View view, MotionEvent down)
		{
			if (view.Visibility != ViewStates.Visible)
				return null;
			var group = view as ViewGroup;
			if (group != null)
				for (int i = group.ChildCount - 1; i >= 0; i--) {
					var target = Target (group.GetChildAt (i), down);
					if (target != null)
						return target;
				}
			return view.DispatchTouchEvent (down) ? view : null;
		}

		/// <summary>The list itself, or the first shown list inside the view (a fragment's own list that has no id).</summary>
		static AdapterView ListIn (View view)
		{
			if (view == null || view is AdapterView || view.Visibility != ViewStates.Visible)
				return view as AdapterView;
			var group = view as ViewGroup;
			for (int i = 0; group != null && i < group.ChildCount; i++) {
				var list = ListIn (group.GetChildAt (i));
				if (list != null)
					return list;
			}
			return null;
		}

		/// <summary>How the Java object of a view made through its Java side describes itself (its own toString); null for
		/// other views.</summary>
		static string JavaDescription (View view)
		{
			var java = view.Handle != IntPtr.Zero ? JNIEnv.GetJniObject (view.Handle) : null;
			var instance = java != null ? java.Instance : null;
			if (instance == null || instance is string || instance.GetType ().GetMethod ("ToString", Type.EmptyTypes).DeclaringType == typeof (object))
				return null;
			return instance.ToString ();
		}
	}
}
