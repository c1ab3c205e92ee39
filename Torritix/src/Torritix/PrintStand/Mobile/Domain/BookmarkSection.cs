/*
 * Groups local bookmarks under one title.
 */
using System.Collections.Generic;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class BookmarkSection
	{
		public BookmarkSection ()
		{
		}

		public string Title{ get; set; }

		public IList<BookmarkLocal> Bookmarks{ get; set; }
	}
}
