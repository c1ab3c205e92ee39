/*
 * Device size classes: Phone is 1, and each tablet member's value matches the inch count in its
 * name.
 */
namespace Torritix.Printstand.Mobile.LannoZa
{
	public enum DeviceType
	{
		Phone = 1,
		Device7Inch = 7,
		Device11Inch = 11
	}
}
