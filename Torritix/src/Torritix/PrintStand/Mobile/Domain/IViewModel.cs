namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// Marks a view model that a navigation item can carry; its implementers share no member.
	/// </summary>
	public interface IViewModel
	{
	}
}
