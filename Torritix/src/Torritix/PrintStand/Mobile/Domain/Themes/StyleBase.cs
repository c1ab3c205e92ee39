/*
 * Plain data holder for a named visual style, with colours as float arrays, corner, border and
 * shadow settings, and an optional CustomBorder, all settable without checks.
 */
namespace Torritix.PrintStand.Mobile.Domain.Themes
{
    public class StyleBase
    {
        public StyleBase ()
        {
            // A new instance holds -1 for these three values, unlike BorderWidth, which keeps 0;
            // the array and reference properties stay null until they are assigned.
            CornerRadius = -1f;
            ShadowOpacity = -1f;
            ShadowRadius = -1f;
        }

        public float[] BackgroundColor {
            get;
            set;
        }

        public float[] PrimaryColor {
            get;
            set;
        }

        public float[] SecondaryColor {
            get;
            set;
        }

        public float CornerRadius {
            get;
            set;
        }

        public float[] BorderColor {
            get;
            set;
        }

        public float BorderWidth {
            get;
            set;
        }

        public string Name {
            get;
            set;
        }

        public CustomBorder CustomBorder {
            get;
            set;
        }

        public float ShadowRadius {
            get;
            set;
        }

        public float ShadowOpacity {
            get;
            set;
        }

        /// <summary>
        /// No length is enforced on ShadowOffset or the colour arrays, and each stores whatever
        /// array reference is assigned.
        /// </summary>
        public float[] ShadowOffset {
            get;
            set;
        }

        public float[] ShadowColor {
            get;
            set;
        }
    }
}
