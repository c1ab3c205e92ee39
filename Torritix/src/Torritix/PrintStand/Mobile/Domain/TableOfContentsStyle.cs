/*
 * Supplies a shared table of contents style built on the first read of Default from the current
 * ApplicationThemeColors palette. The static constructor runs before any static member is used, so
 * its theme change subscription is in place before the first build; on each theme change the cache
 * is cleared and the next read of Default rebuilds it. Text and grid lines share the palette slot
 * C13.
 */
using Torritix.PrintStand.Mobile.Domain;
namespace Torritix.PrintStand.Mobile.Domain
{
    public sealed class TableOfContentsStyle
    {
        static TableOfContentsStyle _default;
        public static TableOfContentsStyle Default
        {
            get
            {
                if (_default == null)
                {
                    TableOfContentsStyle style = new TableOfContentsStyle();

                    style.BackgroundColor = ApplicationThemeColors.Current.C8;
                    style.TextColorColor = ApplicationThemeColors.Current.C13;
                    style.SelectedBackgroundColor = ApplicationThemeColors.Current.C1;
                    style.SelectedTextColorColor = ApplicationThemeColors.Current.C10;
                    style.GridLineColor = ApplicationThemeColors.Current.C13;

                    _default = style;
                }

                return _default;
            }
        }

      static TableOfContentsStyle()
      {
          // The handler is anonymous and no reference to it is kept, so it cannot be detached and
          // stays subscribed for the life of the process.
          ApplicationThemeColors.OnThemeChanged += (s, a) => { _default = null; };
      }
       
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
        #endregion
    }
}
