/*
 * Builds one shared options menu style whose colours come from the current ApplicationThemeColors
 * palette the first time Default is read; later reads return that same instance. Unlike
 * PdfViewStyle and similar classes, it does not subscribe to a theme change, so the cached colours
 * stay as first built for the rest of the process. The font size is a plain property.
 */
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Domain
{
    public sealed class OptionsMenuStyle
    {
        static OptionsMenuStyle _default;
        public static OptionsMenuStyle Default
        {
            get
            {
                // Built on first read only; changes callers make to the returned object are seen
                // by every later reader of Default.
                if (_default == null)
                {
                    OptionsMenuStyle style = new OptionsMenuStyle();

                    // Each colour string is stored at build time, so a later change to the palette
                    // does not alter this instance.
                    style.BackgroundColor = ApplicationThemeColors.Current.C8;
                    style.TextColorColor = ApplicationThemeColors.Current.C12;
                    style.SelectedBackgroundColor = ApplicationThemeColors.Current.C1;
                    style.SelectedTextColorColor = ApplicationThemeColors.Current.C7;
                    style.InactiveTextColor = ApplicationThemeColors.Current.C19;
                    style.GridLineColor = ApplicationThemeColors.Current.C6;

                    _default = style;
                }

                return _default;
            }
        }

 

        /// <summary>
        /// Backing field for MenuItemFontSize; every new instance, Default included, starts at 20.
        /// </summary>
        int menuItemFontSize = 20;

        #region Properties

        /// <summary>
        /// Gets or sets BackgroundColor.
        /// </summary>
        public string BackgroundColor { get; set; }



        /// <summary>
        /// Gets or sets TextColorColor.
        /// </summary>
        public string TextColorColor { get; set; }

        /// <summary>
        /// Gets or sets SelectedBackgroundColor.
        /// </summary>
        public string SelectedBackgroundColor { get; set; }

        /// <summary>
        /// Gets or sets SelectedTextColorColor.
        /// </summary>
        public string SelectedTextColorColor { get; set; }

        /// <summary>
        /// Gets or sets GridLineColor.
        /// </summary>
        public string GridLineColor { get; set; }

        public string InactiveTextColor { get; set; }



        public int MenuItemFontSize
        {
            get { return menuItemFontSize; }
            set { menuItemFontSize = value; }
        }
        #endregion
    }
}
