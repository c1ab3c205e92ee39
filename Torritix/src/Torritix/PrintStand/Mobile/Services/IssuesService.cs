using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Domain.Annotations;
using Torritix.PrintStand.Mobile.Services.Utils;
using Newtonsoft.Json;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Services
{
    public class IssuesService : ServiceBase, IIssuesService, IAuthorisationEnabled
    {
        private readonly string baseUrl;

        private readonly IUsersService users;

        public IssuesService(IServiceFactory factory) 
        {
            users = factory.Users;
            baseUrl = factory.ServiceUrl;
        }

        public IIssuesServiceEditEnabled Local
        {
            get { throw new NotImplementedException(); }
        }

        public string AuthorisationToken
        {
            get { return users.AuthorisationToken; }
        }

        public List<Issue> GetIssuesForPublication(int publicationId, bool forceUpdate = false, int limit = -1, int offset = 0)
        {
            var request = new RestRequest(Method.GET);
            request.Service = this;
            request.AddParameter("mwr.sid", users.AuthorisationToken, ParameterType.Cookie);
            request.Resource = String.Format("/svc/2/publications/{0}/issues", publicationId);
            return PrintStandReponse<List<Issue>>.ExecuteRest(request, baseUrl);
        }

        public List<Issue> GetMyLibraryIssues(bool includeDeleted = false)
        {
            throw new NotImplementedException();
        }

        public void AddToMyLibrary(int id)
        {
            throw new NotImplementedException();
        }

        public void RemoveFromMyLibrary(int id)
        {
            throw new NotImplementedException();
        }

        public Issue GetLastIssueForPublication(int id)
        {
            throw new NotImplementedException();
        }
        
        public int MyLibraryIssuesCount(bool includeDeleted = false)
        {
            throw new NotImplementedException();
        }

        public Issue ById(object issueId)
        {
            var request = new RestRequest(Method.GET);
            request.Service = this;
            request.AddParameter("mwr.sid", users.AuthorisationToken, ParameterType.Cookie);
            request.Resource = String.Format("/svc/issue/{0}", issueId);
            return PrintStandReponse<Issue>.ExecuteRest(request, baseUrl);
        }

        public int GetIssueCountForPublication(int publicationId)
        {
            var request = new RestRequest(Method.GET);
            request.Service = this;
            request.Resource = String.Format("/svc/publications/{0}/issues/count", publicationId);
            return PrintStandReponse<int>.ExecuteRest(request, baseUrl);
        }

        public void RecordIssuePurchase(Issue issue, User user)
        {
            throw new NotImplementedException();
        }

        public Task<List<Issue>> GetIssuesForPublicationAsync(int publicationId)
        {
            return Task.Factory.StartNew(() => GetIssuesForPublication(publicationId));
        }

        public void Delete(Issue issue)
        {
            throw new NotImplementedException();
        }

        public Task<int> GetIssueCountForPublicationAsync(int publicationId)
        {
            return Task.Factory.StartNew(() => GetIssueCountForPublication(publicationId));
        }

        public bool PurchaseExists(int issueId, string userId)
        {
            throw new NotImplementedException();
        }

        public List<VideoAnnotation> GetVideos(Issue issue)
        {
            throw new NotImplementedException();
        }

        public List<Issue> WithIds(IEnumerable<int> issueIds)
        {
            throw new NotImplementedException();
        }

        public List<Issue> GetIssues(int limit, int offset, DateTime? lastCheckDate = null)
        {
            var request = new RestRequest(Method.GET);
            request.Service = this;
            request.AddParameter("mwr.sid", users.AuthorisationToken, ParameterType.Cookie);
            if(lastCheckDate.HasValue)
                request.AddHeader("Last-Modified", lastCheckDate.Value.ToUniversalTime().ToLongDateString());
            request.Resource = String.Format("/svc/2/app/issues");
            return PrintStandReponse<List<Issue>>.ExecuteRest(request, baseUrl);
        }
    }
}
