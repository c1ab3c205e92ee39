/*
 * Draws vector drawings chosen by a string code, as a touchable view (PaintCodeButton) or as a
 * drawable (PaintCodeIcon). PaintCodeFactory reflects once over the non-public static methods of
 * PaintCodeDrawings and, for each code, picks the methods named "draw" or "imageof" plus that
 * code, ignoring case. On every draw, both the view and the drawable ask the factory for a fresh
 * PaintCodeDrawing and pass it the canvas, the normal or pressed colours and their size.
 * UIBezierPath wraps Path with its own Paint, so drawing code can set stroke settings and then
 * fill or stroke.
 */
using System;
using Android.Views;
using Android.Util;
using Android.Widget;
using Android.Content.Res;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Graphics;
using Color = Android.Graphics.Color;

namespace Torritix.Printstand.Mobile.LannoZa
{
    /// <summary>
    /// Gives the view this Java class name, so layout XML can refer to it under that name.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("torritix.printstand.mobile.presentation.PaintCodeButton")]
    public class PaintCodeButton : View
    {
        private bool isPressed;

        /// <summary>
        /// This constructor is used when the runtime wraps an existing Java object; it reads no
        /// attributes, so the colours and Code keep their defaults.
        /// </summary>
        public PaintCodeButton (System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
            
        }

        /// <summary>
        /// This constructor reads no XML attributes, so Code must be set before the first draw, or
        /// GetDrawing throws.
        /// </summary>
        public PaintCodeButton (Android.Content.Context context) : base (context)
        {
            
        }

        public PaintCodeButton (Android.Content.Context context, IAttributeSet attrs) : base (context, attrs)
        {
            Initialize (attrs);
        }

        public PaintCodeButton (Android.Content.Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
        {
            Initialize (attrs);
        }

        public Color BackgroundColor { get; set; }

        public Color BackgroundColorPressed { get; set; }

        public Color TintColor { get; set; }

        public Color TintColorPressed { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// The setter calls Invalidate, so the next OnDraw picks the pressed or normal colours.
        /// </summary>
        public bool IsPressed
        {
            get
            {
                return this.isPressed;
            }
            set
            {
                this.isPressed = value;
                Invalidate ();
            }
        }

        private bool Checkable { get; set; }

        /// <summary>
        /// Reads the four colours from ColorStyleable in this order: background, pressed
        /// background, tint and pressed tint; a missing colour comes back as 0. Then reads the
        /// drawing code and the checkable flag from the PaintCodeButton styleable.
        /// </summary>
        private void Initialize (IAttributeSet attrs)
        {
            if (attrs != null)
            {
                var ca = this.Context.ObtainStyledAttributes (attrs, Resource.Styleable.ColorStyleable, 0, 0);
                this.BackgroundColor = ca.GetColor (0, 0);
                this.BackgroundColorPressed = ca.GetColor (1, 0);
                this.TintColor = ca.GetColor (2, 0);
                // The pressed tint falls back to the normal tint only when that attribute is
                // absent; the other colours have no such fallback.
                if (ca.HasValue (3))
                {
                    this.TintColorPressed = ca.GetColor (3, 0);
                }
                else
                {
                    this.TintColorPressed = this.TintColor;
                }

                var a = this.Context.ObtainStyledAttributes (attrs, Resource.Styleable.PaintCodeButton, 0, 0);
                this.Code = a.GetString (0);
                this.Checkable = a.GetBoolean (1, false);
            }
        }

        public override bool OnTouchEvent (MotionEvent e)
        {
            // Checkable buttons skip the touch-driven pressed state, which is left to whatever
            // sets IsPressed. Cancel also clears the pressed state, so an interrupted gesture does
            // not leave the button drawn as pressed; Move events change nothing.
            if (!this.Checkable)
            {
                switch (e.Action)
                {
                case MotionEventActions.Down:
                    this.IsPressed = true;
                    break;
                case MotionEventActions.Up:
                    this.IsPressed = false;
                    break;
                case MotionEventActions.Cancel:
                    this.IsPressed = false;
                    break;
                }
            }
            // The base handler still runs, so click listeners fire as usual.
            return base.OnTouchEvent (e);
        }

        protected override void OnDraw (Android.Graphics.Canvas canvas)
        {
            canvas.Save ();
            SizeF actualSize = new SizeF (this.Width, this.Height);

            // This lookup, reflection search included, runs on every draw. It throws when Code is
            // null or empty.
            PaintCodeDrawing drawing = PaintCodeFactory.GetDrawing (this.Code);

            Android.Graphics.Color backColor = this.isPressed ? BackgroundColorPressed : BackgroundColor;

            Android.Graphics.Color tintColor = this.isPressed ? TintColorPressed : TintColor;

            // If no method matched the code, DrawInvoker is null and this call throws.
            drawing.Draw (canvas, backColor, tintColor, actualSize);

        }
    }

    public class PaintCodeDrawing
    {
        private string code;

        public PaintCodeDrawing (string code)
        {
            this.code = code;
        }

        public MethodInfo DrawInvoker { get; set; }

        public MethodInfo ImageInvoker { get; set; }

        public void Draw (Canvas canvas, Color backColor, Color tintColor, SizeF actualSize)
        {
            // The target is null because the reflected methods are static. The argument array must
            // match the method's parameter count and types, or reflection throws.
            this.DrawInvoker.Invoke (null, new object[]{ canvas, backColor, tintColor, actualSize });
        }

        /// <summary>
        /// Passes the text as a fifth argument, for draw methods that take a label.
        /// </summary>
        public void DrawWithLabel (Canvas canvas, Color backColor, Color tintColor, SizeF actualSize, string text)
        {
            List<Object> properties = new List<object> ();
            properties.Add (canvas);
            properties.Add (backColor);
            properties.Add (tintColor);
            properties.Add (actualSize);
            properties.Add (text);

            this.DrawInvoker.Invoke (null, properties.ToArray ());
        }

        /// <summary>
        /// Passes any argument list straight through; the caller must match the target method's
        /// signature.
        /// </summary>
        public void Draw (params object[] properties)
        {
            this.DrawInvoker.Invoke (null, properties);
        }
    }

    public static class PaintCodeFactory
    {
        public static Dictionary<string, PaintCodeDrawing> drawings;

        private static MethodInfo[] methods;

        /// <summary>
        /// A static constructor runs once, before the first use of the class, so the method list is
        /// built only once.
        /// </summary>
        static PaintCodeFactory ()
        {
            Type t = typeof(PaintCodeDrawings);
            // Only non-public static methods are collected, so a public draw method would never be
            // found.
            methods = t.GetMethods (BindingFlags.NonPublic | BindingFlags.Static);
        }

        public static PaintCodeDrawing GetDrawing (string code)
        {
            if (string.IsNullOrEmpty (code))
            {
                throw new Exception ("Button code is not set");
            }
            var p = new PaintCodeDrawing (code);
            // For example, the code "Close" is compared as "drawclose", so a method named
            // DrawClose matches. If two methods share that name, FirstOrDefault takes whichever
            // GetMethods returned first, and GetMethods has no fixed order.
            var draw = methods.FirstOrDefault (pr => pr.Name.ToLower () == "draw" + code.ToLower ());
            var image = methods.FirstOrDefault (pr => pr.Name.ToLower () == "imageof" + code.ToLower ());
            p.DrawInvoker = draw;
            p.ImageInvoker = image;
            return p;
        }
    }

    public class PaintCodeIcon : Android.Graphics.Drawables.Drawable
    {
        private bool isPressed;

        /// <summary>
        /// Both colours start as app_text_color_1, and the size is fixed at 45 in each direction,
        /// passed through ConvertToPixels.
        /// </summary>
        public PaintCodeIcon (Android.Content.Context context, string code)
        {
            this.BackgroundColor = context.Resources.GetColor (Resource.Color.app_text_color_1);
            this.TintColor = this.BackgroundColor;
            this.Height = context.ConvertToPixels (45);
            this.Width = context.ConvertToPixels (45);
            this.Code = code;
        }

        public int Width { get; set; } 

        public int Height { get; set; }

        public Color BackgroundColor { get; set; }

        public Color BackgroundColorPressed { get; set; }

        public Color TintColor { get; set; }

        public Color TintColorPressed { get; set; }

        public string Code { get; set; }

        public override void Draw (Canvas canvas)
        {
            
            // The size comes from Width and Height, not from the drawable's bounds, so the drawing
            // starts at the canvas origin.
            SizeF actualSize = new SizeF (this.Width, this.Height);

            PaintCodeDrawing drawing = PaintCodeFactory.GetDrawing (this.Code);

            Android.Graphics.Color backColor = isPressed ? BackgroundColorPressed : BackgroundColor;

            Android.Graphics.Color tintColor = isPressed ? TintColorPressed : TintColor;

            drawing.Draw (canvas, backColor, tintColor, actualSize);
        }

        public override void SetAlpha (int alpha)
        {
            
        }

        public override void SetColorFilter (Android.Graphics.ColorFilter cf)
        {
            
        }

        public override int Opacity
        {
            get
            {
                return 0;
            }
        }
    }

    public class UIBezierPath : Path
    {
        /// <summary>
        /// A single Paint serves both Fill and Stroke, and each call overwrites its colour and
        /// style. The stroke properties below read and write this Paint directly.
        /// </summary>
        public Paint paint;

        public UIBezierPath ()
        {
            this.paint = new Paint ();
            paint.AntiAlias = true;
        }

        public float LineWidth
        {
            get
            {
                return this.paint.StrokeWidth;
            }
            set
            {
                this.paint.StrokeWidth = value;
            }
        }

        public Paint.Cap LineCapStyle
        {
            get
            {
                return this.paint.StrokeCap;
            }
            set
            {
                this.paint.StrokeCap = value;
            }
        }

        public float MiterLimit
        {
            get
            {
                return this.paint.StrokeMiter;
            }
            set
            {
                this.paint.StrokeMiter = value;
            }
        }

        public Paint.Join LineJoinStyle
        {
            get
            {
                return this.paint.StrokeJoin;
            }
            set
            {
                this.paint.StrokeJoin = value;
            }
        }

        public static UIBezierPath FromOval (RectangleF rect)
        {
            UIBezierPath path = new UIBezierPath ();
            // Converts from position and size to edges: for example, a rectangle at (10, 20) with
            // size 30 by 40 becomes left 10, top 20, right 40 and bottom 60.
            Android.Graphics.RectF oval = new Android.Graphics.RectF (rect.X, rect.Y, rect.X + rect.Width, rect.Y + rect.Height);
            path.AddOval (oval, Path.Direction.Cw);
            return path;
        }

        /// <summary>
        /// Sets the colour and fill style on the shared paint, then draws the path with it.
        /// </summary>
        public void Fill (Canvas cavnas, Color color)
        {
            this.paint.Color = color;
            this.paint.SetStyle (Paint.Style.Fill);
            cavnas.DrawPath (this, this.paint);
        }

        /// <summary>
        /// Sets the colour and stroke style on the shared paint, then draws the outline, using
        /// LineWidth, LineCapStyle, MiterLimit and LineJoinStyle.
        /// </summary>
        public void Stroke (Canvas cavnas, Color color)
        {
            this.paint.Color = color;
            this.paint.SetStyle (Paint.Style.Stroke);
            cavnas.DrawPath (this, this.paint);

        }

        /// <summary>
        /// Uses its own Paint, so no path's paint settings are touched. Fills from (0, 0) to the
        /// frame size.
        /// </summary>
        public static void SetBackground (Canvas canvas, Color color, SizeF frame)
        {
            Paint p = new Paint { Color = color, AntiAlias = true };
            p.SetStyle (Paint.Style.Fill);
            var rect = new Android.Graphics.RectF (0, 0, frame.Width, frame.Height);
            canvas.DrawRect (rect, p);
        }
    }
}
