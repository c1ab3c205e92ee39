using System.Threading.Tasks;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// The app's navigation: shows the screen of a navigation item, keeps the back stack and
	/// refreshes the view models on it. The context is the platform screen that asks.
	/// </summary>
	public interface IRouter
	{
		/// <summary>
		/// The item on top, modal or not.
		/// </summary>
		MWNavItem Current { get; }

		/// <summary>
		/// The top item that is not shown modally.
		/// </summary>
		MWNavItem CurrentNonModal { get; }

		void GoTo(MWNavItem item, bool animated, object context);

		void Pop(object context, bool animated = true);

		void PopAllModals(object context, bool animated);

		Task RefreshCurrentViewModelAsync();

		Task RefreshViewModelsInBackstackAsync();

		void RefreshViewModelForScreens(params Screens[] screens);

		void ShowNetworkConnectionIsNeeded(object context);
	}
}
