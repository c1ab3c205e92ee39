/*
 * Describes a table-of-contents entry that points to a page of an issue, keyed by a string id and
 * indexed by IssueId.
 */
using ValvoLin.Utilities.SQLite;
using Newtonsoft.Json;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class TableOfContentsItem : SyncableModel<string>
	{
		public TableOfContentsItem()
		{
			
		}

		/// <summary>
		/// Sets only the id, page, title and issue id; IsDeleted and both dates keep their
		/// defaults.
		/// </summary>
		public TableOfContentsItem(string id, int pageNumber, string title, int issueId)
		{
			Id = id;
			PageNumber = pageNumber;
			Title = title;
			IssueId = issueId;
			
		}

		[JsonProperty("_id")]
		[PrimaryKey]
		public override string Id { get; set; }

		public int PageNumber { get; set; }

		public string Title { get; set; }

		[Indexed]
		public int IssueId { get; set; }

		[Ignore]
		public Issue Issue { get; set; }

		[Ignore]
		public TableOfContentsStyle Style { get; set; }
	}
}
