/*
 * A LinearLayout that paints its background with a highlight color while a touch is held down. It
 * clears the background to transparent when the touch ends or is cancelled. In every case the base
 * layout still processes the touch. When the view is inflated with attributes, the highlight color
 * comes from the ColorStyleable selected_color attribute.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Graphics;
using Android.Views;

namespace Torritix.Printstand.Mobile.LannoZa
{
  /// <summary>
  /// Register gives the class a fixed Java name, so layouts and resources can refer to it by that
  /// name.
  /// </summary>
  [Register("torritix.printstand.mobile.presentation.ClickableLayout")]
  public class ClickableLayout : LinearLayout
  {
    private bool isPressed;
    public Color SelectedColor {get;set;}

    /// <summary>
    /// This constructor and the JNI one skip Init, so SelectedColor keeps its default value until
    /// it is assigned in code.
    /// </summary>
    public ClickableLayout(Context context) : base(context) 
    {
    }

    public ClickableLayout(Context context, IAttributeSet attrs) : base(context, attrs)
    {
      Init(attrs);
    }

    public ClickableLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) 
    {
      Init(attrs);
    }

    public ClickableLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) 
    {
    }

    private void Init(IAttributeSet attrs)
    {
      var a = Context.ObtainStyledAttributes(attrs, Resource.Styleable.ColorStyleable, 0,0);
      // The fallback is transparent, so without the attribute a press shows no visible change.
      SelectedColor = a.GetColor(Resource.Styleable.ColorStyleable_selected_color, (int)Color.Transparent);
    }

    public override bool OnTouchEvent(MotionEvent e)
    {
      switch (e.Action) 
      {
        case MotionEventActions.Down:
          isPressed = true;
          this.SetBackgroundColor(SelectedColor);
          this.Invalidate();
          break;
        case MotionEventActions.Up:
          isPressed = false;
          this.SetBackgroundColor(Color.Transparent);
          this.Invalidate();
          break;
        case MotionEventActions.Cancel:
          isPressed = false;
          this.SetBackgroundColor(Color.Transparent);
          this.Invalidate();
          break;
      } 
      // The color changes above do not consume the event; returning the base result keeps normal
      // click handling.
      return base.OnTouchEvent(e);
    }
  }
}
