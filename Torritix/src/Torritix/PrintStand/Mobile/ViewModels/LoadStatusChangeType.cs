namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// Outcome of the start-up load reported by InitialLoadViewModel.
	/// </summary>
	public enum LoadStatusChangeType
	{
		Success,
		SuccessUpdated,
		Error,
		MinClientError
	}
}
