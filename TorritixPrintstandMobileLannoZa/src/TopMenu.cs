/*
 * Two top-menu options; None is 0, so it is the enum's default value.
 */
namespace Torritix.Printstand.Mobile.LannoZa
{
	public enum TopMenu
	{
		None,
		Default
	}
}
