// Stand-in for android.graphics (Color, Paint, Path, Rect, RectF, Canvas, Bitmap, BitmapFactory, Typeface, ColorFilter) and
// android.graphics.drawables (the Drawable members, ColorDrawable) as the app calls it. Nothing is drawn (the device
// never draws a view), the other objects keep their values.
using System;
using System.Globalization;

namespace Android.Graphics
{
	/// <summary>An ARGB colour, as android.graphics.Color's int is in Mono.Android.</summary>
	public partial struct Color : IEquatable<Color>
	{
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (int r, int g, int b) : this (r, g, b, 255)
		{
		}

		public Color (int r, int g, int b, int a)
		{
			argb = ((a & 0xff) << 24) | ((r & 0xff) << 16) | ((g & 0xff) << 8) | (b & 0xff);
		}

		public byte A { get { return (byte)((argb >> 24) & 0xff); } }

		public byte R { get { return (byte)((argb >> 16) & 0xff); } }

		public byte G { get { return (byte)((argb >> 8) & 0xff); } }

		public byte B { get { return (byte)(argb & 0xff); } }

		public static Color Transparent { get { return new Color (0); } }

		public static Color White { get { return new Color (unchecked((int)0xffffffff)); } }

		public static Color Black { get { return new Color (unchecked((int)0xff000000)); } }

		public int ToArgb ()
		{
			return argb;
		}

		/// <summary>Parses #RRGGBB or #AARRGGBB (as Android does); anything else throws ArgumentException.</summary>
		public static Color ParseColor (string colorString)
		{
			if (colorString != null && colorString.Length > 1 && colorString [0] == '#') {
				uint value;
				var hex = colorString.Substring (1);
				if ((hex.Length == 6 || hex.Length == 8) && uint.TryParse (hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value)) {
					if (hex.Length == 6)
						value |= 0xff000000;
					return new Color (unchecked((int)value));
				}
			}
			throw new ArgumentException ("Unknown color");
		}

		public static implicit operator int (Color color)
		{
			return color.argb;
		}

		public static explicit operator Color (int argb)
		{
			return new Color (argb);
		}

		public static bool operator == (Color left, Color right)
		{
			return left.argb == right.argb;
		}

		public static bool operator != (Color left, Color right)
		{
			return left.argb != right.argb;
		}

		public bool Equals (Color other)
		{
			return argb == other.argb;
		}

		public override bool Equals (object obj)
		{
			return obj is Color && Equals ((Color)obj);
		}

		public override int GetHashCode ()
		{
			return argb;
		}

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "#{0:X8}", argb);
		}
	}

	public partial class Paint : Java.Lang.Object
	{
		public Paint ()
		{
		}

		public Color Color { get; set; }

		public bool AntiAlias { get; set; }

		public float StrokeWidth { get; set; }

		public float StrokeMiter { get; set; }

		public Cap StrokeCap { get; set; }

		public Join StrokeJoin { get; set; }

		public float TextSize { get; set; }

		public Typeface Typeface { get; set; }

		public void SetStyle (Style style)
		{
		}

		public enum Style
		{
			Fill = 0,
			Stroke = 1,
			FillAndStroke = 2
		}

		public enum Cap
		{
			Butt = 0,
			Round = 1,
			Square = 2
		}

		public enum Join
		{
			Miter = 0,
			Round = 1,
			Bevel = 2
		}
	}

	public partial class Path : Java.Lang.Object
	{
		public Path ()
		{
		}

		public void MoveTo (float x, float y)
		{
		}

		public void LineTo (float x, float y)
		{
		}

		public void CubicTo (float x1, float y1, float x2, float y2, float x3, float y3)
		{
		}

		public void AddOval (RectF oval, Direction dir)
		{
		}

		public void Close ()
		{
		}

		public enum Direction
		{
			Cw = 0,
			Ccw = 1
		}
	}

	public sealed partial class Rect : Java.Lang.Object
	{
		public Rect ()
		{
		}

		public Rect (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public int Left { get; set; }

		public int Top { get; set; }

		public int Right { get; set; }

		public int Bottom { get; set; }

		public int Width () { return Right - Left; }

		public int Height () { return Bottom - Top; }
	}

	public partial class RectF
	{
		public RectF (float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public float Left { get; set; }

		public float Top { get; set; }

		public float Right { get; set; }

		public float Bottom { get; set; }
	}

	public partial class Canvas
	{
		public int Save ()
		{
			return 0;
		}

		public void Restore ()
		{
		}

		public void Translate (float dx, float dy)
		{
		}

		public void DrawRect (RectF rect, Paint paint)
		{
		}

		public void DrawRect (Rect rect, Paint paint)
		{
		}

		public void DrawPath (Path path, Paint paint)
		{
		}

		public void DrawCircle (float cx, float cy, float radius, Paint paint)
		{
		}
	}

	/// <summary>A decoded image file: the path it was read from.</summary>
	public sealed partial class Bitmap : Java.Lang.Object
	{
		internal Bitmap (string path)
		{
			Path = path;
		}

		public string Path { get; private set; }

		public void Recycle ()
		{
		}
	}

	public partial class BitmapFactory : Java.Lang.Object
	{
		/// <summary>Null when the file is missing, as Android's returns null for an undecodable file.</summary>
		public static Bitmap DecodeFile (string pathName)
		{
			return pathName != null && System.IO.File.Exists (pathName) ? new Bitmap (pathName) : null;
		}
	}

	public partial class Typeface : Java.Lang.Object
	{
		Typeface (string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		public static readonly Typeface Default = new Typeface ("normal");

		public static readonly Typeface DefaultBold = new Typeface ("bold");
	}

	public partial class ColorFilter : Java.Lang.Object
	{
	}
}

namespace Android.Graphics.Drawables
{
	public partial class Drawable
	{
		public virtual void Draw (Canvas canvas)
		{
		}

		public virtual void SetAlpha (int alpha)
		{
		}

		public virtual void SetColorFilter (ColorFilter cf)
		{
		}

		public virtual int Opacity { get { return 0; } }

		public virtual int IntrinsicWidth { get { return -1; } }

		public virtual int IntrinsicHeight { get { return -1; } }

		public virtual int MinimumWidth { get { return 0; } }

		public virtual int MinimumHeight { get { return 0; } }
	}

	public partial class ColorDrawable : Drawable
	{
		public ColorDrawable (Color color)
		{
			Color = color;
		}

		public Color Color { get; set; }
	}
}

namespace Android.Graphics.Drawables.Shapes
{
	/// <summary>Only named by a using in the app; a namespace needs one type to exist.</summary>
	internal static class ShapesUiPlaceholder
	{
	}
}
