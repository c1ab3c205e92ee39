namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Success is 0: a migration that never records a failure reports success.
	/// </summary>
	public enum MigrationStatus
	{
		Success = 0,
		Fail,
	}
}
