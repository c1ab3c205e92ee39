/*
 * Holds the current theme in a static property and lets listeners know when SetCurrentTheme
 * replaces it, with the new theme passed as sender.
 */
using System;


namespace Torritix.PrintStand.Mobile.Domain.Themes
{
	/// <summary>
	/// Summary description for Theme
	/// </summary>
	public class Theme
	{
		public Theme ()
		{
		}
        
        public static event EventHandler<EventArgs> ThemeChanged;

        public static Theme Current { get; private set; }

        public static void SetCurrentTheme(Theme theme)
        {
            Current = theme;

            // Skips raising the event when no handler is attached.
            if (ThemeChanged != null)
            {
                ThemeChanged(Current, new EventArgs());
            }
        }

		public ButtonStyle[] ButtonStyles {get;set;}

		public GeneralStyle[] GeneralStyles {get;set;}

		public TableStyle[] TableStyles {get;set;}

		public TextViewStyles.TextViewStyle TextViewStyle {get;set;}
	}
}
