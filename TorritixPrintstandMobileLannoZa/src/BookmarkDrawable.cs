using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The bookmark icon of the reader's action bar: a ribbon outlined in BorderColor, filled with
	/// BookmarkColor while the page has a bookmark.
	/// </summary>
	public class BookmarkDrawable : Drawable
	{
		private int size;

		/// <summary>
		/// The size is in dp and converted to pixels for this screen.
		/// </summary>
		public BookmarkDrawable(Context context, int size)
		{
			this.size = context.ConvertToPixels(size);
		}

		public Color BookmarkColor { get; set; }

		public Color BorderColor { get; set; }

		public bool IsSelected { get; set; }

		public override int IntrinsicWidth
		{
			get { return this.size; }
		}

		public override int IntrinsicHeight
		{
			get { return this.size; }
		}

		public override void Draw(Canvas canvas)
		{
			// A ribbon: a rectangle with a notch cut into the middle of its bottom edge.
			float left = this.size / 4f, right = this.size * 3 / 4f, bottom = this.size;
			var ribbon = new Path();
			ribbon.MoveTo(left, 0);
			ribbon.LineTo(right, 0);
			ribbon.LineTo(right, bottom);
			ribbon.LineTo(this.size / 2f, bottom * 3 / 4f);
			ribbon.LineTo(left, bottom);
			ribbon.Close();

			var paint = new Paint { AntiAlias = true };
			if (this.IsSelected)
			{
				paint.Color = this.BookmarkColor;
				paint.SetStyle(Paint.Style.Fill);
				canvas.DrawPath(ribbon, paint);
			}
			paint.Color = this.BorderColor;
			paint.SetStyle(Paint.Style.Stroke);
			canvas.DrawPath(ribbon, paint);
		}

		public override void SetAlpha(int alpha)
		{
		}

		public override void SetColorFilter(ColorFilter cf)
		{
		}

		public override int Opacity
		{
			get { return 0; }
		}
	}
}
