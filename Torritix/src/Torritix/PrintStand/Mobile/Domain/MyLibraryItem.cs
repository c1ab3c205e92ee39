/*
 * Marks an issue as placed in a user's library, with a soft-delete flag and timestamps.
 */
using System;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class MyLibraryItem
	{
		public MyLibraryItem()
		{
		}

		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		public int IssueId { get; set; }

		[Indexed]
		public string UserId { get; set; }

		public bool IsDeleted { get; set; }

		public DateTime DateAdded { get; set; }

		public DateTime DateModified { get; set; }

		/// <summary>
		/// Leaves Id unset for the auto-increment key and stamps both dates with UTC time; issue
		/// and user must be non-null.
		/// </summary>
		public static MyLibraryItem Create(Issue issue, User user)
		{
			return new MyLibraryItem
			{
				IssueId = issue.Id,
				UserId = user.Id,
				DateAdded = DateTime.UtcNow,
				DateModified = DateTime.UtcNow
			};
		}
	}
}
