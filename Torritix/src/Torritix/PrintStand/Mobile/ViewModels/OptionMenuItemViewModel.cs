using System;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// One options menu entry: a title and, by ActionType, the screen to go to or the callback to
	/// run.
	/// </summary>
	public class OptionMenuItemViewModel
	{
		public OptionMenuItemViewModel(MenuItemActionType actionType, string title)
		{
			ActionType = actionType;
			Title = title;
		}

		public MenuItemActionType ActionType { get; private set; }

		public string Title { get; private set; }

		/// <summary>
		/// Used when ActionType is Screen.
		/// </summary>
		public MWNavItem NavigationItem { get; set; }

		/// <summary>
		/// Used when ActionType is Callback.
		/// </summary>
		public Action Callback { get; set; }
	}
}
