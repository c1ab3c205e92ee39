using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// A screen that tells which navigation screen it shows and the view model it was opened with.
	/// </summary>
	public interface IMWNavigationPage
	{
		Screens Screen { get; }

		IViewModel NavModel { get; }
	}
}
