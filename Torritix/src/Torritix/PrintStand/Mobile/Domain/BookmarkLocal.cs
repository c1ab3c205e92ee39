/*
 * Extends a bookmark with display data, the issue and a page image path, and converts to and from
 * a plain Bookmark by copying the seven shared fields.
 */
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class BookmarkLocal : Bookmark
	{
		public BookmarkLocal (Bookmark bookmark)
		{
			BookmarkName = bookmark.BookmarkName;
			BookmarkNote = bookmark.BookmarkNote;
			Date = bookmark.Date;
			Id = bookmark.Id;
			IssueId = bookmark.IssueId;
			UserId = bookmark.UserId;
			PageNumber = bookmark.PageNumber;
		}

		public Issue Issue{ get; set; }

		public string PageImagePath{ get; set; }

		/// <summary>
		/// Returns a new base Bookmark without Issue and PageImagePath; a field added to Bookmark
		/// must also be copied here and in the constructor or it is lost.
		/// </summary>
		public Bookmark DownCast()
		{
			return new Bookmark () {
				BookmarkName = BookmarkName,
				BookmarkNote = BookmarkNote,
				Date = Date,
				Id = Id,
				IssueId = IssueId,
				UserId = UserId,
				PageNumber = PageNumber
			};
		}

	}
}
