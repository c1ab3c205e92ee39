/*
 * Describes an issue record with its publication id, title, download, purchase and publish flags,
 * product id, page count and timestamps; annotation lists, payment models, settings and the
 * Publication object sit in Ignore-marked members. The JSON field "_id" maps to Id. The static
 * IsValidIssue check takes an Issue, not this type.
 */
using ValvoLin.Utilities.SQLite;
using Newtonsoft.Json;

namespace Torritix.PrintStand.Mobile.Domain
{
    public class IssueAnnots : RemotelyHostedContentItem
    {
        public IssueAnnots()
        {
        }

        [JsonProperty("_id")]
        [PrimaryKey]
        public int Id { get; set; }

		public int PublicationId { get; set; }

        [Ignore]
        public Publication Publication { get; set; }

        public string Title { get; set; }

        public bool IsDownloaded { get; set; }

        public bool? IsPurchased { get; set; }

        public bool IsPublished { get; set; }

		[Ignore]
		public System.Collections.Generic.List<Torritix.PrintStand.Mobile.Domain.Annotations.LinkAnnotation> LinkAnnotations { get; set; }

		[Ignore]
		public System.Collections.Generic.List<Torritix.PrintStand.Mobile.Domain.Annotations.VideoAnnotation> VideoAnnotations { get; set; }

		public string ProductId { get; set; }

        public int PageCount { get; set; }

        [Ignore]
        public ItemPaymentModel PaymentModels { get; set; }

        public System.DateTime DateAdded { get; set; }

        public System.DateTime DateModified { get; set; }

		/// <summary>
		/// Returns true only for a non-null issue whose PublicationId and Id are both positive, so
		/// a zero or negative id fails.
		/// </summary>
		public static bool IsValidIssue(Issue issue)
		{
			if (issue != null && issue.PublicationId > 0 && issue.Id > 0)
			{
				return true;
			}

			return false;
		}

        [Ignore]
        public IssueSettings Settings { get; set; }
    }
}
