// Stand-in for android.widget.CompoundButton and CheckBox: a button that keeps a checked mark and flips it on a tap,
// before its click listeners run, as on Android.
using System;
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class CompoundButton : Button
	{
		public CompoundButton (Context context) : base (context)
		{
		}

		public CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public virtual bool Checked { get; set; }

		public override bool PerformClick ()
		{
			Checked = !Checked;
			base.PerformClick ();
			return true;
		}
	}

	public partial class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context)
		{
		}

		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
