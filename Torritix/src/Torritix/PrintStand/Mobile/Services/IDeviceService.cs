using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The device: identity, platform and connectivity.
	/// </summary>
	public interface IDeviceService : IService
	{
		Task<bool> IsIdleTimerDisabledAsync ();
		Task SetIdleTimerDisabledState (bool isDisabled);
		PhoneIdentification PhoneIdentification { get; }
		string DeviceId { get; }
		PlatformType PlatformType { get; }
		string PlatformVersionNumber { get; }
		string DeviceModel { get; }
	}
}
