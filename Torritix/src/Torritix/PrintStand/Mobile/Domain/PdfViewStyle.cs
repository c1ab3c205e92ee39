/*
 * Supplies a lazily built, shared style for the PDF viewer. Thumbnail, page number, slider and
 * issue title colours come from the current ApplicationThemeColors palette, and the menu style is
 * DefaultMenuBarStyle.Default. The static constructor subscribes to OnThemeChanged before Default
 * can first be read, and the handler drops the cached instance so the next read rebuilds it from
 * the new palette.
 */
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// Summary description for PdfViewStyle
	/// </summary>
	public class PdfViewStyle
	{
        #region Default Black
        static PdfViewStyle _default;
        /// <summary>
        /// Fetched on each access, so a rebuild after a theme change reads whichever palette is
        /// current at that moment.
        /// </summary>
        static ApplicationThemeColors theme { get { return ApplicationThemeColors.Current; } }
	    static PdfViewStyle()
	    {
            ApplicationThemeColors.OnThemeChanged += OnThemeChange;
	    }

		public PdfViewStyle()
		{	
		}

		public static PdfViewStyle Default
		{
			get
			{
				
				if(_default == null)
				{
					PdfViewStyle style = new PdfViewStyle();
                    
                    // Holds a reference to the menu bar's own shared default rather than a new
                    // menu style.
                    style.DefaultMenu                   = DefaultMenuBarStyle.Default;

					style.ThumbnailsBackground          = theme.C8;     
					style.ThumbnailsOpacity             = 0.9f;           
					style.PageNumberTextColor           = theme.C6;           
					style.SliderTailColor               = theme.C5;           
					style.SliderHeadColor               = theme.C8;     
					style.SliderHeadBorderColor         = theme.C8;
					style.IssueTitleColor               = theme.C17;           
                  
		  			_default = style;
				}
				return _default;
			}
		}

		#region Properties
        public DefaultMenuBarStyle DefaultMenu {get; set;}
        public string ThumbnailsBackground {get; set;}
		public float ThumbnailsOpacity {get; set;}

		public string PageNumberTextColor {get; set;}

		public string SliderTailColor {get; set;}
		public string SliderHeadColor {get; set;}
		public string SliderHeadBorderColor {get; set;}
		public string IssueTitleColor {get; set;}


		#endregion	      
      
        /// <summary>
        /// Clearing the cache is enough; the rebuild happens lazily on the next read of Default.
        /// </summary>
        static void OnThemeChange(object s, ThemeColorsChangedEventArgs a)
        {
            _default = null;
        }
        #endregion Default
	}

 
}
