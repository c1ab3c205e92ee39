namespace Torritix.PrintStand.Mobile.Domain
{
	public enum NoteParagraphFontSize
	{
		Normal,
		Title,
	}
}
