namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// What an options menu item does when invoked: go to a screen, run a callback, or nothing
	/// (a label).
	/// </summary>
	public enum MenuItemActionType
	{
		Screen,
		Callback,
		Inactive
	}
}
