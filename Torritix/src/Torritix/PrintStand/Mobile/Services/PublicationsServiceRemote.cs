/*
 * Fetches publications from a REST server rooted at baseUrl. Each method builds a GET request on a
 * resource path and hands it to PrintStandReponse.ExecuteRest together with baseUrl. Search, id
 * lookup, multi-id lookup and category listing then fill each non-null publication's CoverImageUrl
 * from GetPublicationCoverUrl, so cover links are built from the same baseUrl rather than read
 * from the response. ForApp returns the deserialised list as it is. The Async methods run the
 * matching synchronous call on a pool thread through Task.Factory.StartNew.
 */
namespace Torritix.PrintStand.Mobile.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Torritix.PrintStand.Mobile.Domain;
    using RestSharp;
    using ValvoLin.Utilities;
    using Newtonsoft.Json.Linq;
    using Torritix.PrintStand.Mobile.Services.Utils;
    using System.Threading.Tasks;

    public class PublicationsServiceRemote : ValvoLin.Utilities.Services.ServiceBase, IPublicationsService
    {
        /// <summary>
        /// Server root shared by every request and by the cover URL format. It is set once in the
        /// constructor.
        /// </summary>
        private readonly string baseUrl;

        public PublicationsServiceRemote(string baseUrl, IStorageService storageRepo, IUsersService usersRepo, IContentDeliveryService cdn)
        {
            this.baseUrl = baseUrl;
        }

        #region IPublicationsService Members

        /// <summary>
        /// This class is itself the remote service, so Remote hands back this instance.
        /// </summary>
        public IPublicationsService Remote
        {
            get { return this; }
        }

        public IPublicationsServiceEditEnabled Local
        {
            get { return null; }
        }

        #endregion

        #region IPublicationsServiceRemote Members

        public List<Publication> SearchPublications(SearchCriteria criteria)
        {
            // The search string goes straight into the path. For example, "news" gives
            // svc/publications/search/news.
            RestRequest request = new RestRequest(Method.GET)
            {
                Service = this,
                Resource = string.Format("svc/publications/search/{0}", criteria.SearchString),
                RequestFormat = DataFormat.Json,
            };

            List<Torritix.PrintStand.Mobile.Domain.Publication> result = PrintStandReponse<List<Publication>>.ExecuteRest(request, baseUrl);

            // Null entries in the list are skipped. Every other entry gets its cover URL computed
            // locally.
            foreach (var item in result)
            {
                if (item != null)
                {
                    item.CoverImageUrl = GetPublicationCoverUrl(item.Id);
                }
            }

            return result;
        }

        public Publication ById(object id)
        {
            // The id is formatted into the path through ToString, so any object works. For
            // example, 5 gives svc/2/titles/5.
            RestRequest request = new RestRequest(Method.GET)
            {
                Service = this,
                Resource = string.Format("svc/2/titles/{0}", id),
                RequestFormat = DataFormat.Json,
            };

            Publication result = PrintStandReponse<Publication>.ExecuteRest(request, baseUrl);

            // A null response is returned as is, with no cover URL set.
            if (result != null)
            {
                result.CoverImageUrl = GetPublicationCoverUrl(result.Id);
            }

            return result;
        }
        
        public List<Publication> ForApp(string applicationIdentifier, bool forceRemote = false, bool skipSync=false)
        {
            // addLastIssue=true is sent in the query string. Unlike the other lookups, this method
            // sets no cover URLs on the returned list.
            RestRequest request = new RestRequest(Method.GET)
            {
                Service = this,
                Resource = string.Format("svc/2/titles/forApp/{0}?addLastIssue=true", applicationIdentifier),
                RequestFormat = DataFormat.Json,
            };

            return PrintStandReponse<List<Publication>>.ExecuteRest(request, baseUrl);
        }

        public Task<List<Publication>> ForAppAsync(string applicationIdentifier, bool forceRemote = false)
        {
            // Runs ForApp on a pool thread.
            return Task.Factory.StartNew (
                () => this.ForApp (applicationIdentifier, false, false)
            );
        }

        public List<Publication> ByIdMulti(params object[] ids)
        {
            RestRequest request = new RestRequest(Method.GET)
            {
                Service = this,
            };

            // Each id becomes one repeated id= query parameter, so ids 3 and 7 give
            // svc/publications/multi?id=3&id=7. With no ids the query after "?" is empty, and a
            // null id throws at ToString.
            List<string> args = new List<string>();

            foreach (var item in ids)
            {
                args.Add("id=" + item.ToString());
            }

            request.Resource = string.Format("svc/publications/multi?{0}", string.Join("&", args.ToArray()));
            request.RequestFormat = DataFormat.Json;

            {                
                List<Torritix.PrintStand.Mobile.Domain.Publication> authRes = PrintStandReponse<List<Publication>>.ExecuteRest(request, baseUrl);

                foreach (var item in authRes)
                {
                    if(item!=null)
                    {
                        item.CoverImageUrl = GetPublicationCoverUrl(item.Id);
                    }
                }

                return authRes;
            }
        }

        /// <summary>
        /// baseUrl is concatenated before formatting, so the placeholder sits after it. With
        /// baseUrl B and id 42 the result is B/resources/titles/42/cover.
        /// </summary>
        public string GetPublicationCoverUrl(int publicationId)
        {
            return String.Format(baseUrl + "/resources/titles/{0}/cover", publicationId);
        }

        public List<Publication> GetUserPublications(User user)
        {
            throw new System.NotImplementedException();
        }

        public List<Publication> GetPublicationsByCategory(int categoryId, PublicationFilterTypes filter = PublicationFilterTypes.All)
        {
            // The filter enum's name is sent as paymentFilter, and RestSharp puts GetOrPost
            // parameters in the query string for a GET. For example, the default All sends
            // paymentFilter=All.
            RestRequest request = new RestRequest(Method.GET)
            {
                Service = this,
                Resource = string.Format("svc/categories/{0}/publications", categoryId),
                Parameters = { new  Parameter{ Name = "paymentFilter", Value = filter.ToString(), Type = ParameterType.GetOrPost} },
                RequestFormat = DataFormat.Json,
            };

            List<Publication> result = PrintStandReponse<List<Publication>>.ExecuteRest(request, baseUrl);

            foreach (var item in result)
            {
                if (item != null)
                {
                    item.CoverImageUrl = GetPublicationCoverUrl(item.Id);
                }
            }

            return result;
        }
        #endregion


        /// <summary>
        /// These wrappers only move the synchronous call onto Task.Factory.StartNew. Any exception
        /// surfaces as the returned task's faulted state.
        /// </summary>
        public Task<List<Publication>> SearchPublicationsAsync(SearchCriteria criteria)
        {
            return Task.Factory.StartNew(
                () => SearchPublications(criteria)
            );
        }

        public Task<List<Publication>> GetPublicationsByCategoryAsync(int categoryId, PublicationFilterTypes filter)
        {
            return Task.Factory.StartNew(
                () => GetPublicationsByCategory(categoryId, filter)
            );
        }

        public Task<List<Publication>> GetUserPublicationsAsync(User user)
        {
            return Task.Factory.StartNew(
                () => GetUserPublications(user)
            );
        }
        public Task<Publication> GetByIdAsync(int id)
        {
            return Task.Factory.StartNew(
                () => ById(id)
            );
        }
    }
}
