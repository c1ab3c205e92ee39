using ValvoLin.Utilities.Configuration;
using ValvoLin.Utilities.Logers;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Makes the loger named by a configuration code.
	/// </summary>
	public interface ILogerFactory
	{
		ILoger CreateLoger (string logerCode, params MethodParameterSetting[] parameters);
	}
}
