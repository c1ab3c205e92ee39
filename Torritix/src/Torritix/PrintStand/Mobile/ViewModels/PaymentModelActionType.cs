namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// What choosing a payment option does for an issue. The upper-case names and Select are the
	/// spellings the app's screens use for the same actions.
	/// </summary>
	public enum PaymentModelActionType
	{
		Purchase,
		Download,
		Open,
		PURCHASE = Purchase,
		DOWNLOAD = Download,
		DOWNLOADED = Open,
		Select = Open
	}
}
