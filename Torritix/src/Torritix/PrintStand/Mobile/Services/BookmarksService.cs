/*
 * Reads and writes bookmarks through a REST endpoint. Every method builds a RestRequest for a path
 * under svc/bookmarks, attaches the user's authorisation token as the mwr.sid cookie, asks for
 * JSON and runs it through PrintStandReponse<T>.ExecuteRest against baseUrl. The token comes from
 * the users service of the factory, so a signed-out user makes each call throw before any request
 * is built.
 */
using System;
using ValvoLin.Utilities.Services;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;


namespace Torritix.PrintStand.Mobile.Services
{
	public class BookmarksService : ServiceBase, IBookmarksService,IAuthorisationEnabled
	{		 
		string baseUrl;
		IServiceFactory factory;

		public BookmarksService(IServiceFactory factory, string baseUrl)
		{			
			this.factory = factory;			
			this.baseUrl = baseUrl;
		}

		public List<Bookmark> SearchBookmarks (SearchCriteria criteria)
		{
			var rest = new RestRequest(Method.GET);
			rest.Service = this;
			// The search string goes into the path as is; for "sea" the resource is
			// svc/bookmarks/search/sea.
			rest.Resource = string.Format ("svc/bookmarks/search/{0}",criteria.SearchString);
			
			rest.AddParameter("mwr.sid",AuthorisationToken,ParameterType.Cookie);	
			rest.RequestFormat = DataFormat.Json;
			return PrintStandReponse<List<Bookmark>>.ExecuteRest (rest, baseUrl);
		}

		public List<Bookmark> GetBookmarksByIssueAndPage (int IssueId, int PageNumber)
		{
			var rest = new RestRequest(Method.GET);
			rest.Service = this;
			// Issue 12, page 3 gives svc/bookmarks/12/3.
			rest.Resource = string.Format ("svc/bookmarks/{0}/{1}",IssueId,PageNumber);
			
			rest.AddParameter("mwr.sid",AuthorisationToken,ParameterType.Cookie);	
			rest.RequestFormat = DataFormat.Json;
			return PrintStandReponse<List<Bookmark>>.ExecuteRest (rest, baseUrl);
		}

		public List<Bookmark> GetUsersBookmarks ()
		{
			var rest = new RestRequest(Method.GET);
			rest.Service = this;
			rest.Resource = "svc/bookmarks";
			
			rest.AddParameter("mwr.sid",AuthorisationToken,ParameterType.Cookie);	
			rest.RequestFormat = DataFormat.Json;
			return PrintStandReponse<List<Bookmark>>.ExecuteRest (rest, baseUrl);
		}

		public Bookmark ById (object id)
		{
			var rest = new RestRequest(Method.GET);
			rest.Service = this;
			rest.Resource = string.Format ("svc/bookmarks/{0}",id);
			
			rest.AddParameter("mwr.sid",AuthorisationToken,ParameterType.Cookie);	
			rest.RequestFormat = DataFormat.Json;
			return PrintStandReponse<Bookmark>.ExecuteRest (rest, baseUrl);
		}
		
		public Bookmark Save (Bookmark bookmark)
		{
			var rest = new RestRequest(Method.POST);
			rest.Service = this;
			rest.Resource = "svc/bookmarks";
			
			rest.AddParameter("mwr.sid",AuthorisationToken,ParameterType.Cookie);	
			rest.RequestFormat = DataFormat.Json;
			// The bookmark travels as the JSON body, and the server's returned bookmark is handed
			// back instead of the argument.
			rest.AddBody (bookmark);

			return PrintStandReponse<Bookmark>.ExecuteRest (rest, baseUrl);
		}
		

		public void DeleteById (object id)
		{
			// Deletion is a GET on svc/bookmarks/delete/{id}; the bool result is discarded.
			var rest = new RestRequest(Method.GET);
			rest.Service = this;
			rest.Resource = string.Format ("svc/bookmarks/delete/{0}",id);
			
			rest.AddParameter("mwr.sid",AuthorisationToken,ParameterType.Cookie);	
			rest.RequestFormat = DataFormat.Json;
			
			PrintStandReponse<bool>.ExecuteRest (rest, baseUrl);
		}

		public void Delete (Bookmark bookmark)
		{
			// Delegates to DeleteById, so only the bookmark's Id is sent.
			DeleteById (bookmark.Id);
		}

		public string AuthorisationToken {
			get {
				// Only null is rejected here; an empty token still reaches the cookie.
				if (factory.Users.AuthorisationToken == null)
					throw new NotAuthorizedServiceException ();
				
				return factory.Users.AuthorisationToken;
			}
		}

		public void DeleteMany (IEnumerable<string> selectedIds)
		{
			// Bulk delete always throws for this service.
			throw new NotSupportedException ();
		}
	}
}
