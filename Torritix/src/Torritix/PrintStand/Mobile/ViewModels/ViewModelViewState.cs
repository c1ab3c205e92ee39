namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// State of the view that shows a view model. No state is named by the code yet; the view
	/// models only keep the value and raise a change when it changes.
	/// </summary>
	public enum ViewModelViewState
	{
	}
}
