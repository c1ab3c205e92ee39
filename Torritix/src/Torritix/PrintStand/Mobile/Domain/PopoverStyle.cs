/*
 * Supplies a lazily built, shared style for popovers, alerts and confirm dialogs. Most colours
 * come from the current ApplicationThemeColors palette, while the overall background and the menu
 * background are fixed strings. The static constructor attaches OnThemeChanged before Default can
 * first be read, and that handler discards the cached instance so the following read of Default
 * builds a fresh one from the new palette. Callers holding an earlier instance keep the old
 * colours.
 */
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// Summary description for PopoverStyle
	/// </summary>
	public class PopoverStyle
	{
        #region Default Black
        static PopoverStyle _default;
        /// <summary>
        /// Read on every use, so a rebuild always takes colours from the palette current at that
        /// time.
        /// </summary>
        static ApplicationThemeColors Theme { get { return ApplicationThemeColors.Current; } }

	    static PopoverStyle()
	    {
	        ApplicationThemeColors.OnThemeChanged += OnThemeChanged;
	    }

		public PopoverStyle()
		{
		}

		public static PopoverStyle Default
		{
			get
			{
				
				if(_default == null)
				{
					PopoverStyle style = new PopoverStyle();

					// Together with BackgroundAlpha set to 0, these two values describe the
					// popover's own background.
					style.BackgroundColor                  = "#00000000";
					style.BackgroundAlpha                  = 0.0f;
					style.ConfirmMessageBackgroundColor    = Theme.C7;
					style.AlertMessageBackgroundColor      = Theme.C7;
					style.MenuShowBackgroudColor           = "#00FFFFFF";
					style.AlertWindowBackgroundColor       = Theme.C7;
					style.ConfirmButtonOkTextColor         = Theme.C3;
					style.ConfirmButtonCancelTextColor     = Theme.C4;
					style.MessageTextColor                 = Theme.C6;
					style.MessageTitleTextColor            = Theme.C5;
					// Footer, dialog title and message text all take the same palette slot, C6.
					style.ConfirmDialogFooterTextColor      = Theme.C6;
					style.ConfirmDialoTitlerTextColor      = Theme.C6;
					style.SeparatorColor                   = Theme.C5;

					_default = style;
				}
				return _default;
			}
		}

		#region Properties
		public string BackgroundColor {get; set;}
		public float BackgroundAlpha {get; set;}
		public string ConfirmMessageBackgroundColor {get; set;}
		public string AlertMessageBackgroundColor {get; set;}
		public string MenuShowBackgroudColor {get; set;}
		public string AlertWindowBackgroundColor {get; set;}
		public string ConfirmButtonOkTextColor {get; set;}
		public string ConfirmButtonCancelTextColor {get; set;}
        public string SeparatorColor { get; set; }
		public string MessageTextColor {get; set;}
		public string MessageTitleTextColor {get; set;}
		public string ConfirmDialogFooterTextColor {get; set;}
   		public string ConfirmDialoTitlerTextColor {get; set;}
		#endregion

    /// <summary>
    /// Only resets the cache; nothing is rebuilt until Default is next read.
    /// </summary>
    static void OnThemeChanged(object sender, ThemeColorsChangedEventArgs e)
    {
        _default = null;
    }

        #endregion
	}

}
