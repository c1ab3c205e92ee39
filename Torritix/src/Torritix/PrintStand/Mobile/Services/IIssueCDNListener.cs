using System.ComponentModel;
using ValvoLin.Utilities;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Told when an issue's cover or full download finishes, and of full-download progress.
	/// </summary>
	public interface IIssueCDNListener
	{
		void OnIssueCoverDownloadFinished (object sender, AsyncCompletedEventArgs e);
		void OnFullIssueDownloadFinished (object sender, AsyncCompletedEventArgs e);
		void OnFullIssueDownloadProgressChanged (object sender, ItemDownloadProgressChangedEventArgs e);
	}
}
