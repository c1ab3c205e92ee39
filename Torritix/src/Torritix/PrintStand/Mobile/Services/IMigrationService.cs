/*
 * A class with no members apart from an empty parameterless constructor.
 */
namespace Torritix.PrintStand.Mobile.Services
{
	public class IMigrationService
	{
		public IMigrationService ()
		{
		}
	}
}
