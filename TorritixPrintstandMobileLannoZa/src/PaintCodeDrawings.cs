// Stand-in for the PaintCode-generated drawing routines of the app's icons (a renderer): they draw nothing here.
using SizeF = System.Drawing.SizeF;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Stand-in for the PaintCode-generated drawing routines of the app's icons (a renderer): one
	/// non-public static Draw routine per button code, found by PaintCodeFactory by name. They draw
	/// nothing on this device.
	/// </summary>
	public static partial class PaintCodeDrawings
	{
		static void DrawBtnShare(Android.Graphics.Canvas canvas, Android.Graphics.Color backColor, Android.Graphics.Color tintColor, SizeF size)
		{
		}

		static void DrawBtnGlobe(Android.Graphics.Canvas canvas, Android.Graphics.Color backColor, Android.Graphics.Color tintColor, SizeF size)
		{
		}

		static void DrawBtnBack(Android.Graphics.Canvas canvas, Android.Graphics.Color backColor, Android.Graphics.Color tintColor, SizeF size)
		{
		}

		static void DrawBtnHome(Android.Graphics.Canvas canvas, Android.Graphics.Color backColor, Android.Graphics.Color tintColor, SizeF size)
		{
		}

		static void DrawBtnMale(Android.Graphics.Canvas canvas, Android.Graphics.Color backColor, Android.Graphics.Color tintColor, SizeF size)
		{
		}

		static void DrawBtnFemale(Android.Graphics.Canvas canvas, Android.Graphics.Color backColor, Android.Graphics.Color tintColor, SizeF size)
		{
		}

		static void DrawBtnTextView(Android.Graphics.Canvas canvas, Android.Graphics.Color backColor, Android.Graphics.Color tintColor, SizeF size)
		{
		}
	}
}
