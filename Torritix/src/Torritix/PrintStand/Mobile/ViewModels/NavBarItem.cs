using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// A tab of the bottom nav bar: a navigation item with a title and its selected and visible
	/// state. It compares equal to any navigation item for the same screen.
	/// </summary>
	public class NavBarItem : MWNavItem
	{
		public NavBarItem(Screens screen, string title, IViewModel viewModel) : base(screen, viewModel)
		{
			Title = title;
			IsVisible = true;
		}

		public string Title { get; set; }

		public bool IsSelected { get; set; }

		public bool IsVisible { get; set; }
	}
}
