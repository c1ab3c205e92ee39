/*
 * Fetches an issue's table of contents from the remote service over REST. Each call builds a GET
 * request carrying the users service's session token as the 'mwr.sid' cookie. It sets the resource
 * path for one or several issue ids, with an optional timestamp suffix. The request then goes to
 * PrintStandReponse.ExecuteRest against the base URL.
 */
using System.Collections.Generic;
using System.Linq;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;
using ValvoLin.Utilities;
using ValvoLin.Utilities.SQLite;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	public class TableOfContentsService : ServiceBase, ITableOfContentsService, IAuthorisationEnabled
	{

		public TableOfContentsService (string baseUrl, IUsersService users)
		{
			this.users = users;
			this.baseUrl = baseUrl;
		}

		#region IAuthorisationEnabled implementation

		/// <summary>
		/// Throws NotAuthorizedServiceException while the users service holds no token, rather than
		/// returning null.
		/// </summary>
		public string AuthorisationToken {
			get {
				if (users.AuthorisationToken == null)
					throw new NotAuthorizedServiceException ();
				return users.AuthorisationToken;
			}
		}

		#endregion

		private string baseUrl;
		private IUsersService users;

		#region ITableOfContentsService implementation

		public List<TableOfContentsItem> GetTocForIssue (int issueId, long timeStamp = -1)
		{
			RestRequest req = new RestRequest (Method.GET);
			req.Service = this;
			req.AddParameter ("mwr.sid", users.AuthorisationToken, ParameterType.Cookie);
			req.Resource = string.Format ("/svc/2/issues/{0}/toc", issueId);
			// A timestamp of 0 or more is appended: issue 7 with 1500 gives
			// '/svc/2/issues/7/toc/1500', while the default -1 leaves '/svc/2/issues/7/toc'.
			if (timeStamp >= 0)
				req.Resource += "/" + timeStamp.ToString ();
			return PrintStandReponse<List<TableOfContentsItem>>.ExecuteRest (req, baseUrl, null, null, false);
		}

		public List<TableOfContentsItem> GetTocForIssue (int[] issueIds, long timeStamp = -1L)
		{
			RestRequest req = new RestRequest (Method.GET);
			req.Service = this;
			req.AddParameter ("mwr.sid", users.AuthorisationToken, ParameterType.Cookie);
			// The ids are joined with commas into one path segment, so {3,5} gives
			// '/svc/2/issues/3,5/toc'.
			req.Resource = string.Format ("/svc/2/issues/{0}/toc", string.Join (",", issueIds));
			// Only a timestamp above 0 is appended here, so 0 adds no suffix, unlike the single-id
			// overload.
			if (timeStamp > 0)
				req.Resource += "/" + timeStamp.ToString ();
			return PrintStandReponse<List<TableOfContentsItem>>.ExecuteRest (req, baseUrl, null, null, false);
			
		}

		#endregion
	
	}
}
