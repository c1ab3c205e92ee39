using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// Marks a view model that is set up on first use rather than when it is created.
	/// </summary>
	public interface IViewModelWithInitializer : IViewModel
	{
	}
}
