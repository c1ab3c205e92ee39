namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The outcome of a purchase. The app's other spellings are aliases of the same two values.
	/// </summary>
	public enum PurchaseCompletionStatus
	{
		Complete,
		COMPLETE = Complete,
		Success = Complete,
		Error,
		ERROR = Error,
		Failure = Error,
	}
}
