using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvoLin.Utilities.SQLite;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	public partial class PublicationsServiceLocal
	{
		/// <summary>
		/// The cover address stored with the publication when it was synced; null when the
		/// publication is not stored.
		/// </summary>
		public string GetPublicationCoverUrl (int publicationId)
		{
			var pub = db.QueryFirstOrDefault<Publication> ("select * from Publication where Id=?", publicationId);
			return pub == null ? null : pub.CoverImageUrl;
		}

		/// <summary>
		/// Not kept locally, as in the other publications services.
		/// </summary>
		public List<Publication> GetUserPublications (User user)
		{
			throw new NotImplementedException ();
		}

		public Task<List<Publication>> GetUserPublicationsAsync (User user)
		{
			throw new NotImplementedException ();
		}
	}
}
