namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// What ScreenFactory hands the router for one navigation item: starting it shows the screen,
	/// the dialog or runs the action.
	/// </summary>
	public interface INavIntent
	{
		void Start();
	}
}
