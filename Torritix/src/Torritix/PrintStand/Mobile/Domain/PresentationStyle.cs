namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// How a screen is shown; MWNavItem's one-argument constructor leaves it at Modal (0).
	/// </summary>
	public enum PresentationStyle
	{
		Modal,
		Push,
		Screenless,
	}
}
