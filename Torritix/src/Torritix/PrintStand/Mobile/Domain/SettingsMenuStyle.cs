/*
 * Supplies a shared settings menu style built on first read of Default, with item and selected
 * item colours taken from the current ApplicationThemeColors palette. A theme change handler,
 * attached by the static constructor before Default can be read, clears the cache so the next read
 * rebuilds it from the new palette.
 */
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// Summary description for SettingsMenuStyle
	/// </summary>
	public class SettingsMenuStyle
	{
        #region Default
        static SettingsMenuStyle    _default;
        static ApplicationThemeColors theme { get { return ApplicationThemeColors.Current; } }

	    static SettingsMenuStyle()
	    {
            ApplicationThemeColors.OnThemeChanged += OnThemeChange;
	    }

		public SettingsMenuStyle()
		{
		}

		public static SettingsMenuStyle Default
		{
			get
			{
				
				if(_default == null)
				{
					SettingsMenuStyle Style = new SettingsMenuStyle();

                    Style.ItemBackgroundColor           = theme.C8;
                    Style.ItemTextColor                 = theme.C5;
                    Style.SelectedItemBackgroundColor   = theme.C10;
                    Style.SelectedItemTextColor         = theme.C1;
                    // Unselected items are drawn at 0.9 opacity and selected ones at 1.0, so a
                    // selected item stands out fully.
                    Style.ItemOpacity                   = 0.9f;
                    Style.SelectedItemOpacity           = 1.0f;

					_default = Style;
				}
				return _default;
			}
		}

		#region Properties
		public float ItemOpacity {get; set;}
		public float SelectedItemOpacity {get; set;}

        public string ItemBackgroundColor { get; set; }
		public string ItemTextColor {get; set;}
		public string SelectedItemBackgroundColor {get; set;}
		public string SelectedItemTextColor {get; set;}
	
		#endregion	

      /// <summary>
      /// Resets the cache so the next read of Default picks up the new palette.
      /// </summary>
      static void OnThemeChange(object s, ThemeColorsChangedEventArgs a)
        {
            _default = null;
        }
        #endregion Default
    }

}
