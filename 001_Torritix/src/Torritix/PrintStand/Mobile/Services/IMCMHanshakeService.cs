using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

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
