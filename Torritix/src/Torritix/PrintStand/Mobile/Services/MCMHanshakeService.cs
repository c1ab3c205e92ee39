/*
 * Registers and unregisters a registration id with a REST service at serviceUrl by sending POST
 * requests and reading a boolean reply. The async methods just run the synchronous calls in
 * started tasks.
 */
using System;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;
using System.Threading.Tasks;

namespace Torritix.PrintStand.Mobile.Services
{
	public class MCMHanshakeService : IMCMHanshakeService
	{
		IServiceFactory parent;
		string serviceUrl;

		public MCMHanshakeService(IServiceFactory parent, string serviceUrl)
		{
			this.serviceUrl = serviceUrl;
			this.parent = parent;
		}

		#region IMCMService implementation

		public bool Register (String registrationId, String userMode)
		{
			var request = new RestRequest (Method.POST);
			request.Resource = String.Format("/register/{0}", registrationId);
			request.AddHeader ("UserMode", userMode);
			// The session cookie is attached only when the user service holds an authorisation
			// token; otherwise the request is sent without it.
			if (parent.Users.AuthorisationToken != null) {
				request.AddParameter ("mwr.sid", parent.Users.AuthorisationToken, ParameterType.Cookie);
			}
			// The body is an empty object, while Unregister sets no body at all.
			request.Body = new { };
			return PrintStandReponse<bool>.ExecuteRest (request, serviceUrl);
		}

		public bool Unregister(String registrationId)
		{
			// Unregister sends neither the UserMode header nor the session cookie.
			var request = new RestRequest (Method.POST);
			request.Resource = String.Format("/unregister/{0}", registrationId);
			return PrintStandReponse<bool>.ExecuteRest (request, serviceUrl);
		}
		#endregion

		#region IMCMService implementation

		public async Task<bool> RegisterAsync (String registrationId, String userMode)
		{
			return await Task.Factory.StartNew<bool>(() => Register (registrationId,userMode));
		}

		public async Task<bool> UnregisterAsync (String registrationId)
		{
			return await Task.Factory.StartNew<bool>(() => Unregister (registrationId));
		}
		#endregion
	}
}
