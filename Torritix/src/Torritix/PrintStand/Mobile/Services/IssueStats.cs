/*
 * Holds per-issue counters for downloads, opens and opens-to-upload, keyed by an issue id, as a
 * plain data object.
 */
namespace Torritix.PrintStand.Mobile.Services
{
	public class IssueStats
	{
		public IssueStats ()
		{
			
		}

		public int IssueId { get; set; }

		public int Downloads { get; set; }
		public int Opens { get; set; }
		public int OpensToUpload { get; set; }
	}
}
