namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Attribute indexes in Resource.Styleable.ColorStyleable, by the colour they hold.
	/// </summary>
	public enum ColorStylableManager
	{
		BackgroundColor = 0,
		SelectedTextColor = 4,
		SelectedBackgroundColor = 5,
		BorderColor = 6
	}
}
