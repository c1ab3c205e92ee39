/*
 * Builds a navigation item for a screen and an optional view model, passing false as its third
 * argument.
 */
namespace Torritix.PrintStand.Mobile.Domain
{
	public static class EnumExtensions
	{

		public static MWNavItem ToNavItem(this Screens screen, IViewModel model = null ){
			return new MWNavItem (screen, model, false);
		}

	}
}
