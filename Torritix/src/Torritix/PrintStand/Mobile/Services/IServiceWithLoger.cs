using ValvoLin.Utilities.Logers;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A service that logs through a loger it is given.
	/// </summary>
	public interface IServiceWithLoger
	{
		ILoger Loger { get; set; }
	}
}
