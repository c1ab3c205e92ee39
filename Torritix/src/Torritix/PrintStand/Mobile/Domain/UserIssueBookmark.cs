/*
 * Plain record of a bookmarked page in an issue, with a comment and the time it was added.
 */
using System;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class UserIssueBookmark
	{
		public UserIssueBookmark ()
		{
		}

        public int IssueId { get; set; }
        public int Page { get; set; }
        public string Comment { get; set; }
        public DateTime DateAdded { get; set; }
    }
}
