using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// A view model whose items can be reloaded in the background, e.g. a hidden tab of the nav
	/// bar.
	/// </summary>
	public interface IRefreshableViewModel : IViewModel
	{
		Task RefreshItemsAsync(int limit = -1, int offset = 0);
	}
}
