namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The state of a store transaction as the device's store reports it.
	/// </summary>
	public enum TransactionState
	{
		Purchased,
	}
}
