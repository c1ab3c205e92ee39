/*
 * Kinds of external link; Email is the only member defined.
 */
namespace Torritix.Printstand.Mobile.LannoZa
{
	public enum ExternalLinkType
	{
		Email
	}
}
