using System;
using System.Collections.Generic;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// The app's colour palette: twenty colour slots (c0..c19) that a theme fills in its
	/// constructor. Current is the theme in force; setting it tells the styles, which rebuild their
	/// cached defaults.
	/// </summary>
	public class ApplicationThemeColors
	{
		protected string c0;
		protected string c1;
		protected string c2;
		protected string c3;
		protected string c4;
		protected string c5;
		protected string c6;
		protected string c7;
		protected string c8;
		protected string c9;
		protected string c10;
		protected string c11;
		protected string c12;
		protected string c13;
		protected string c14;
		protected string c15;
		protected string c16;
		protected string c17;
		protected string c18;
		protected string c19;

		public string C1 { get { return c1; } }
		public string C2 { get { return c2; } }
		public string C3 { get { return c3; } }
		public string C4 { get { return c4; } }
		public string C5 { get { return c5; } }
		public string C6 { get { return c6; } }
		public string C7 { get { return c7; } }
		public string C8 { get { return c8; } }
		public string C10 { get { return c10; } }
		public string C12 { get { return c12; } }
		public string C13 { get { return c13; } }
		public string C17 { get { return c17; } }
		public string C19 { get { return c19; } }

		static ApplicationThemeColors current;

		public static event EventHandler<ThemeColorsChangedEventArgs> OnThemeChanged;

		/// <summary>
		/// Raises OnThemeChanged with the previous and the new theme.
		/// </summary>
		public static ApplicationThemeColors Current {
			get { return current; }
			set {
				var previous = current;
				current = value;
				var handler = OnThemeChanged;
				if (handler != null) {
					handler (null, new ThemeColorsChangedEventArgs (previous, value));
				}
			}
		}

		/// <summary>
		/// The themes the app has, keyed by the theme code used in the configuration
		/// ("ThemeCode") and in the preferences.
		/// </summary>
		public static Dictionary<string, ApplicationThemeColors> GetAvailableThemeColors ()
		{
			return new Dictionary<string, ApplicationThemeColors> {
				{ "light", new ThemeColorsLight () },
			};
		}
	}
}
