namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// The viewer's menu bar style; like the styles beside it, one cached default that a theme
	/// change clears.
	/// </summary>
	public class DefaultMenuBarStyle
	{
		static DefaultMenuBarStyle _default;

		static DefaultMenuBarStyle ()
		{
			ApplicationThemeColors.OnThemeChanged += OnThemeChange;
		}

		public static DefaultMenuBarStyle Default {
			get {
				if (_default == null) {
					_default = new DefaultMenuBarStyle ();
				}
				return _default;
			}
		}

		static void OnThemeChange (object s, ThemeColorsChangedEventArgs a)
		{
			_default = null;
		}
	}
}
