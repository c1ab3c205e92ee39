using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// An issue cover: keeps its loading indicator visible until a cover image is set, and marks an
	/// issue that needs an update with a coloured triangle in the top-right corner.
	/// </summary>
	[Register("torritix.printstand.mobile.presentation.IssueImageView")]
	public class IssueImageView : ImageView
	{
		private View progressBar;
		private bool isUpdated;

		public IssueImageView(Context context) : base(context)
		{
		}

		public IssueImageView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public IssueImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		public IssueImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The loading indicator shown over the cover; it is shown when assigned, and the image
		/// loader hides it once the cover is set.
		/// </summary>
		public View ProgressBar
		{
			get
			{
				return this.progressBar;
			}
			set
			{
				this.progressBar = value;
				if (this.progressBar != null)
				{
					this.progressBar.Visibility = ViewStates.Visible;
				}
			}
		}

		public bool IsUpdated
		{
			get
			{
				return this.isUpdated;
			}
			set
			{
				this.isUpdated = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Label of the update mark; it is kept, not drawn.
		/// </summary>
		public string Text { get; set; }

		public Color TriangleColor { get; set; }

		/// <summary>
		/// Length of the triangle's sides in pixels; 0 uses a third of the view's width.
		/// </summary>
		public int TriangleSize { get; set; }

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);

			if (this.isUpdated)
			{
				int size = this.TriangleSize > 0 ? this.TriangleSize : this.Width / 3;

				var paint = new Paint { Color = this.TriangleColor, AntiAlias = true };
				var triangle = new Path();
				triangle.MoveTo(this.Width - size, 0);
				triangle.LineTo(this.Width, 0);
				triangle.LineTo(this.Width, size);
				triangle.Close();
				canvas.DrawPath(triangle, paint);
			}
		}
	}
}
