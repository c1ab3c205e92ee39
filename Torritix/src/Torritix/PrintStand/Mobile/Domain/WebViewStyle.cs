
/*
 * Supplies a shared web view style whose top bar colours come from the current palette on first
 * read of Default. A theme change handler, attached by the static constructor, clears the cache so
 * the next read rebuilds it.
 */
namespace Torritix.PrintStand.Mobile.Domain
{
    public class WebViewStyle
    {
        #region Default Black
        static WebViewStyle _default;
        static ApplicationThemeColors theme { get { return ApplicationThemeColors.Current; } }

        static WebViewStyle()
        {
            ApplicationThemeColors.OnThemeChanged += OnThemeChange;
        }
        public WebViewStyle()
        {

        }

        public static WebViewStyle Default
        {
            get
            {

                if (_default == null)
                {
                    WebViewStyle style = new WebViewStyle();

                    style.TopBarBackgroundColor = theme.C2;
                    style.TopBarIconsColor = theme.C7;  

                    _default = style;
                }
                return _default;
            }
        }

        /// <summary>
        /// Backing field for TopBarBackgroundColor, which simply reads and writes it.
        /// </summary>
        string topBarBackgroundColor;

        public string TopBarBackgroundColor { get { return topBarBackgroundColor; } set { topBarBackgroundColor = value; } }
        
        public string TopBarIconsColor { get; set; }
        static void OnThemeChange(object s, ThemeColorsChangedEventArgs a)
        {
            _default = null;
        }
        #endregion Default
    }
}
