/*
 * Plain data record for a bookmark on an issue page, stored as an SQLite row keyed by Id and
 * serialized with Id under the JSON name _id.
 */
using System;
using Newtonsoft.Json;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// Class used to store local bookmark information
	/// </summary>
	public class Bookmark
	{
		public Bookmark()
		{
		}
		[PrimaryKey]
		[JsonProperty("_id")]
		public string Id{ get; set; }
		public string UserId{ get; set; }
		public DateTime Date{ get; set; }
		public int IssueId{ get; set; }
		public string BookmarkName{ get; set; }
		public int PageNumber{ get; set; }
		public string BookmarkNote{ get; set; }
	}
}
