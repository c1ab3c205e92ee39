using System.Threading.Tasks;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Registration of the device for push messages.
	/// </summary>
	public interface IMCMHanshakeService
	{
		bool Register (string registrationId, string userMode);
		bool Unregister (string registrationId);
		Task<bool> RegisterAsync (string registrationId, string userMode);
		Task<bool> UnregisterAsync (string registrationId);
	}
}
