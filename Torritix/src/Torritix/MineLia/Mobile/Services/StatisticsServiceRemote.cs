/*
 * Sends issue statistics and item ratings to the server over REST, through RestRequest and
 * MineLiaReponse.ExecuteRest with the base URL given at construction. Download and open notices
 * post the issue id as JSON, put the session token in the mwr.sid cookie and add the device's
 * platform version as a header. Reading the token throws NotAuthorizedServiceException when the
 * user service has none. Page swipes and ratings carry their values in the resource path and go
 * through R. Reading ratings is not supported here.
 */
using ValvoLin.Utilities.Services;
using Torritix.PrintStand.Mobile.Services.Utils;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using RestRequest = Torritix.PrintStand.Mobile.Services.RestRequest;
using System.Threading.Tasks;

namespace Torritix.MineLia.Mobile.Services
{
    public class StatisticsServiceRemote : ServiceBase, IStatisticsService
    {
        private IServiceFactory factory;
        private string baseUrl;
        public StatisticsServiceRemote(IServiceFactory factory, string baseUrl)
        {
            this.factory = factory;
            this.baseUrl = baseUrl;
        }
        public string AuthorisationToken
        {
            get
            {
                if (factory.Users.AuthorisationToken == null) throw new NotAuthorizedServiceException();
                return factory.Users.AuthorisationToken;
            }
        }

        public Issue NotifyIssueDownload(Issue issue)
        {
            var request = new RestRequest(RestSharp.Method.POST)
            {
                Service = this,
                Resource = "svc/stats/downloads"
            };
            request.AddParameter("mwr.sid", AuthorisationToken, RestSharp.ParameterType.Cookie);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.AddBody(new { IssueId = issue.Id });
            request.AddHeader("PlatformVersion", factory.Device.PlatformVersionNumber);
            // The server answers with a boolean: true returns the issue and anything else returns
            // null.
            var b = MineLiaReponse<bool>.ExecuteRest(request, baseUrl);
            return b ? issue : null;
        }

        public Issue NotifyIssueOpened(Issue issue, bool networkState)
        {
            var request = new RestRequest(RestSharp.Method.POST)
            {
                Resource = "svc/stats/opens"
            };
            request.AddParameter("mwr.sid", AuthorisationToken, RestSharp.ParameterType.Cookie);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.AddHeader("PlatformVersion", factory.Device.PlatformVersionNumber);
            request.AddBody(new { IssueId = issue.Id });
            var b = MineLiaReponse<bool>.ExecuteRest(request, baseUrl);
            return b ? issue : null;
        }

        public bool NotifyPageSwipe(Issue issue, int pageTo)
        {
            // The target page is part of the path, e.g. page 7 posts to svc/stats/swipe/7.
            return R<bool>(new RestRequest("svc/stats/swipe/{0}".Frmt(pageTo), RestSharp.Method.POST));
        }

        public Task<ItemRating> RateItemAsync(ProductItemType itemType, string ItemId, int rating)
        {
            return Task.Factory.StartNew<ItemRating>(() =>
            {
                // The item type name, item id and rating make up the path. The continuation hands
                // back the result of the background request.
                return R<ItemRating>(new RestRequest("svc/2/stats/rate/{0}/{1}/{2}".Frmt(itemType.ToString(), ItemId, rating), RestSharp.Method.POST));
            }).ContinueOnCurrentThread(r => r.Result);
        }

        public Task<ItemRating> GetItemRatingAsync(ProductItemType itemType, string itemId)
        {
            throw new System.NotSupportedException();
        }
        /// <summary>
        /// Runs a request against the base URL and returns the response read as T.
        /// </summary>
        private T R<T>(RestRequest r)
        {
            return MineLiaReponse<T>.ExecuteRest(r, baseUrl);
        }
    }
}
