/*
 * Pairs a device identifier string with its platform type.
 */
namespace Torritix.PrintStand.Mobile.Domain
{
	public class PhoneIdentification
	{
		public PhoneIdentification()
		{
		}

		public string Id { get; set; }

		public PlatformType PlatformType { get; set; }
	}
}
