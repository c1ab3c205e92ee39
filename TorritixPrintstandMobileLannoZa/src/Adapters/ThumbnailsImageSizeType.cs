/*
 * Four thumbnail sizes; numbering starts at 1, so an unset value (0) matches none.
 */
namespace Torritix.Printstand.Mobile.LannoZa.Adapters
{
	public enum ThumbnailsImageSizeType
	{
		Small = 1,
		Medium = 2,
		Large = 3,
		ExtraLarge = 4
	}
}
