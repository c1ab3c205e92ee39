namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A purchase's completion status under the store's name for it.
	/// </summary>
	public static class TransactionStatus
	{
		public const PurchaseCompletionStatus SUCCESS = PurchaseCompletionStatus.Complete;
	}
}
