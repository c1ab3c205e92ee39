namespace Torritix.PrintStand.Mobile.Domain.Themes.TextViewStyles
{
	public enum TextViewStyleCode
	{
		None,
		LightStyle,
		SepiaStyle,
		DarkStyle,
	}
}
