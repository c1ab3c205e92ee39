using System;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// One title (publication) of the titles list. Its cover is the cover of its last issue.
	/// </summary>
	public class TitleViewModel : IViewModel
	{
		Issue lastIssue;

		public TitleViewModel(IServiceFactory factory, Publication title)
		{
			Factory = factory;
			Title = title;
		}

		public IServiceFactory Factory { get; private set; }

		public Publication Title { get; private set; }

		public string TitleName
		{
			get { return Title.Title; }
		}

		public string TitleDescription
		{
			get { return Title.Description; }
		}

		/// <summary>
		/// The publication's last issue as the service sent it, else looked up in the issues
		/// service once; null when the title has no issue.
		/// </summary>
		public Issue LastIssue
		{
			get
			{
				if (lastIssue == null)
				{
					lastIssue = Title.LastIssue ?? Factory.Issues.GetLastIssueForPublication(Title.Id);
				}
				return lastIssue;
			}
		}

		public string IssuesCountLabel
		{
			get { return string.Format("{0}: {1}", Factory.Strings.NUMBER_OF_ISSUES, Title.IssuesCount); }
		}

		/// <summary>
		/// Dated by the last issue, or by the publication itself when it has none.
		/// </summary>
		public string LastPublishedDateLabel
		{
			get
			{
				var date = LastIssue != null ? LastIssue.DatePublished : Title.DatePublished;
				return string.Format("{0}: {1}", Factory.Strings.LAST_PUBLISHED, date.ToFenvovelString());
			}
		}

		public string CoverImagePath
		{
			get { return LastIssue != null ? Factory.Storage.GetIssueItemPath(LastIssue, IssueFileItemTypes.CoverImage) : null; }
		}

		public bool IsCoverDownloaded
		{
			get { return LastIssue != null && Factory.Storage.IsIssueCoverDownloaded(LastIssue); }
		}

		/// <summary>
		/// The CDN reports the end with a CoverImage token for LastIssue.
		/// </summary>
		public void RequestCoverDownload()
		{
			if (LastIssue != null)
			{
				Factory.CDN.DownloadIssueCoverAsync(LastIssue);
			}
		}
	}
}
