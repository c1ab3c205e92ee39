using System;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The branded app and its publisher from the web services:
	/// GET svc/brandedapps/{appIdentifier} and svc/brandedapps/{appIdentifier}/publisher. Every
	/// read asks the server.
	/// </summary>
	public class BrandedAppService : ServiceBase, IBrandedAppService
	{
		string baseUrl;
		string appIdentifier;

		public BrandedAppService (string serviceUrl, string appIdentifier)
		{
			this.baseUrl = serviceUrl;
			this.appIdentifier = appIdentifier;
		}

		/// <summary>
		/// Checks that the services know this app; throws NotAuthorizedServiceException when they
		/// do not, and the service errors when they cannot be reached.
		/// </summary>
		public void EnsureLogin ()
		{
			if (LoadApp () == null) {
				throw new NotAuthorizedServiceException ("Unknown branded app " + appIdentifier);
			}
		}

		public BrandedApp App {
			get { return LoadApp (); }
		}

		public BrandedApp LoadApp (bool forceRemote = false)
		{
			var request = new RestRequest (Method.GET);
			request.Service = this;
			request.Resource = string.Format ("svc/brandedapps/{0}", appIdentifier);
			request.RequestFormat = DataFormat.Json;
			return PrintStandReponse<BrandedApp>.ExecuteRest (request, baseUrl);
		}

		public Task<BrandedApp> LoadAppAsync (bool forceRemote = false)
		{
			return Task.Factory.StartNew (() => LoadApp (forceRemote));
		}

		public Publisher Publisher {
			get { return LoadPublisher (); }
		}

		public Publisher LoadPublisher (bool forceRemote = false)
		{
			var request = new RestRequest (Method.GET);
			request.Service = this;
			request.Resource = string.Format ("svc/brandedapps/{0}/publisher", appIdentifier);
			request.RequestFormat = DataFormat.Json;
			return PrintStandReponse<Publisher>.ExecuteRest (request, baseUrl);
		}

		public Task<Publisher> LoadPublisherAsync (bool forceRemote = false)
		{
			return Task.Factory.StartNew (() => LoadPublisher (forceRemote));
		}
	}
}
