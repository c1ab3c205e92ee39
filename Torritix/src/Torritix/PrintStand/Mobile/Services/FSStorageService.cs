/*
 * Maps issues, titles and their downloadable items to paths under a local storage root and creates
 * the folders they need. The constructor creates the storage root and the temp folder, and every
 * issue path then hangs off IssuesRootDirectory. GetIssueDirectory splits that tree by the
 * signed-in user, or 'Guest' when no one is signed in. GetIssueItemPath turns an item type and
 * index into a file name. The downloaded checks and DeleteIssueDirectory build on that path and on
 * the base names from GetItemTypeFileBaseName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities;

namespace Torritix.PrintStand.Mobile.Services
{
	#region Public members

	public class FSStorageService : IStorageService
	{
		#region ctor

		/// <summary>
		/// Folder for temporary files; the constructor creates it if missing and TempDir exposes
		/// it.
		/// </summary>
		private string tempDir;
		private IFileSystemAttributesSetter fsAttributeSetter;

		public FSStorageService (string storageRootPath, string tempDir, IFileSystemAttributesSetter attributeSetter)
		{
			StorageRootPath = storageRootPath;
			this.tempDir = tempDir;
			fsAttributeSetter = attributeSetter;
			// Both folders are created when missing, so callers can write into StorageRootPath and
			// TempDir straight after construction.
			EnsureRootDirectoryIsSet (StorageRootPath);
			EnsureRootDirectoryIsSet (tempDir);
		}

		#endregion

		#region IStorageService Members

		public string StorageRootPath { get; private set; }

		public bool IsOnline {
			get {
				// This file storage always reports itself as online; no connectivity check is
				// made.
				return true;
			}
		}

		public string TempDir {
			get {
				return tempDir;
			}
		}

		/// <summary>
		/// Every issue, cover and title path below is built under this folder; root '/data' gives
		/// '/data/.issuesRoot'. It is virtual, so a subclass can move the whole tree.
		/// </summary>
		public virtual string IssuesRootDirectory {
			get {
				return Path.Combine (StorageRootPath, ".issuesRoot");
			}
		}

		public IFileSystemAttributesSetter FSAttributeSetter { get { return fsAttributeSetter; } }

		private void EnsureRootDirectoryIsSet (string rootDirectory)
		{
			if (!Directory.Exists (rootDirectory)) {
				Directory.CreateDirectory (rootDirectory);
			}
		}

		/// <summary>
		/// An issue that fails Issue.IsValidIssue throws InvalidOperationException; otherwise the
		/// issue's per-user folder is created if missing.
		/// </summary>
		public void EnsureIssueStorageIsSet (PrintStand.Mobile.Domain.Issue issue)
		{
			
			if (Issue.IsValidIssue (issue)) {
				string issuePath = this.GetIssueDirectory (issue);
				if (!Directory.Exists (issuePath)) {
					Directory.CreateDirectory (issuePath);
				}
			} else {
				throw new InvalidOperationException ("Issue is not valid \n" + issue.ToString ());
			}
		}

		public void EnsureTitlesStorageIsSet (Publication pub)
		{
			string filePath = this.GetTitleDirectory (pub);
			if (!Directory.Exists (filePath)) {
				Directory.CreateDirectory (filePath);
			}
		}

		/// <summary>
		/// Returns the prefix shared by the files of one item type. DeleteIssueDirectory uses the
		/// 'thumb' and 'preview' prefixes to choose files to keep. Unknown types throw
		/// NotSupportedException.
		/// </summary>
		public string GetItemTypeFileBaseName (PrintStand.Mobile.Domain.IssueFileItemTypes itemType)
		{
			
			switch (itemType) {
			case IssueFileItemTypes.Document:
				return "doc.pdf";
			case IssueFileItemTypes.CoverImage:
				return "cover.jpg";
			case IssueFileItemTypes.PageThumb:
				return "thumb";
			case IssueFileItemTypes.Video:
				return string.Empty;
			case IssueFileItemTypes.Audio:
				return "audio";
			case IssueFileItemTypes.FDFFile:
				return "fdf";
			case IssueFileItemTypes.PreviewImage:
				return "preview";
			case IssueFileItemTypes.TextViewPage:
				return "textView";
			default:
				throw new NotSupportedException ("Invalid item type passed");
				
			}
		}

		public virtual string GetIssueItemPath (
			PrintStand.Mobile.Domain.Issue issue, 
			PrintStand.Mobile.Domain.IssueFileItemTypes itemType, 
			int index = -1)
		{
			// An issue failing IsValidIssue is reported to ServiceErrorListener, but the method
			// does not stop and still builds the path from it.
			if (!Issue.IsValidIssue (issue)) {
				ServiceErrorListener.Instance.NotifyServiceError (new InvalidOperationException ("Invalid Issue was passed as argument"), this);
			}
			string fileName = null;
			switch (itemType) {
			case IssueFileItemTypes.Document:
				fileName = "doc.pdf";
				break;
			case IssueFileItemTypes.CoverImage:
				// Cover images sit directly in IssuesRootDirectory, not in the per-user issue
				// folder, and are named by issue id: issue 42 gives
				// '<root>/.issuesRoot/42-cover.jpg'.
				return Path.Combine (IssuesRootDirectory, issue.Id.ToString () + "-cover.jpg");
			case IssueFileItemTypes.PageThumb:
				// Per-page types need an index of 0 or more, so the default -1 throws. Page 3
				// gives 'thumb3.jpg'.
				if (index < 0) {
					throw new InvalidOperationException ("Index is not specified");
				}	
				fileName = "thumb" + index + ".jpg";
				break;
			case IssueFileItemTypes.Video:
				if (index < 0) {
					throw new InvalidOperationException ("Index is not specified");
				}	
				// The index selects an entry in issue.VideoAnnotations, and that entry's FileName
				// is used as is inside the issue folder.
				return GetVideoPath (issue, issue.VideoAnnotations [index].FileName);
			case IssueFileItemTypes.PreviewImage:
				if (index < 0) {
					throw new InvalidOperationException ("Index is not specified");
				}	
				fileName = @"preview" + index + ".jpg";
				break;


			case IssueFileItemTypes.Audio:
				if (index < 0) {
					throw new InvalidOperationException ("Index is not specified");
				}	
				// Built from the shared base name, so index 2 gives 'audio2.wma'.
				fileName = GetItemTypeFileBaseName (IssueFileItemTypes.Audio) + index + ".wma";
				break;
				
			case IssueFileItemTypes.FDFFile:
				// No index is used here, so the name is always 'fdf.fdf'.
				fileName = GetItemTypeFileBaseName (IssueFileItemTypes.FDFFile) + ".fdf";
				break;

			case IssueFileItemTypes.TextViewPage:
				// Index 5 gives 'textView5.html'.
				fileName = GetItemTypeFileBaseName (IssueFileItemTypes.TextViewPage) + index + ".html";
				break;
			
			default:
				throw new NotSupportedException ("Invalid item type passed");
			}
			
			// The remaining types live in the per-user issue folder, for example
			// '<root>/.issuesRoot/Guest/Issues/42/doc.pdf'.
			return Path.Combine (GetIssueDirectory (issue), fileName);
		}

		public bool IsIssueThumbnailDownloaded (PrintStand.Mobile.Domain.Issue issue, int page)
		{
			return IsIssueItemDownloaded (issue, IssueFileItemTypes.PageThumb, page);
		}

		public bool IsIssueDocumentDownloaded (PrintStand.Mobile.Domain.Issue issue)
		{
			return IsIssueItemDownloaded (issue, IssueFileItemTypes.Document, -1);
		}

		public bool IsIssueCoverDownloaded (PrintStand.Mobile.Domain.Issue issue)
		{
			return IsIssueItemDownloaded (issue, IssueFileItemTypes.CoverImage, -1);
		}

		public bool IsIssueItemDownloaded (PrintStand.Mobile.Domain.Issue issue, PrintStand.Mobile.Domain.IssueFileItemTypes type, int index)
		{
			string path = GetIssueItemPath (issue, type, index);
			// A file that exists but has zero length counts as not downloaded.
			if (File.Exists (path)
			    && new FileInfo (path).Length > 0)
				return true;
			return false;
		}

		public virtual string GetConfigPath ()
		{
			return "config.json";
		}

		public virtual string GetIssueDirectory (PrintStand.Mobile.Domain.Issue issue)
		{
			// The path depends on who is signed in at call time. With user 'u1', issue 42 resolves
			// to '<root>/.issuesRoot/u1/Issues/42'; with no user it resolves to
			// '.../Guest/Issues/42'. So the same issue maps to a different folder for each user.
			var user = Utils.FactoryFacade.Factory.Users.GetUser ();
			if (user != null)
				return Path.Combine (IssuesRootDirectory, user.Id, "Issues", issue.Id.ToString ());
			else
				return Path.Combine (IssuesRootDirectory, "Guest", "Issues", issue.Id.ToString ());
		}

		public string GetTitleDirectory (Publication pub)
		{
			// The publication is not used: all title covers share one 'TitleCovers' folder and are
			// told apart by file name.
			return Path.Combine (IssuesRootDirectory, "TitleCovers");		
		}

		public string GetTitleCoverImagePath (Publication pub)
		{
			// Creates the shared folder before returning, so the caller can write
			// 'cover-<pubId>.jpg' straight away.
			EnsureTitlesStorageIsSet (pub);
			return Path.Combine (GetTitleDirectory (pub), "cover-" + pub.Id.ToString () + ".jpg");
		}

		public string GetTitleBanerImagePath (Publication pub)
		{
			// Unlike the cover path, this banner folder is not created here.
			return Path.Combine (IssuesRootDirectory, "titles", pub.Id.ToString (), "cover.jpg");
		}

		public virtual string GetVideoPath (PrintStand.Mobile.Domain.Issue issue, string fileName)
		{
			return Path.Combine (this.GetIssueDirectory (issue), fileName);
		}

		public void DeleteIssueDirectory (Issue iss, bool skipThumbnails = false, bool skipPreviewImages = false)
		{
			// Collects the base names of files to keep; a name is added only when its flag is set.
			var fileExceptions = new List<string> ();
			if (skipThumbnails) {
				fileExceptions.Add (GetItemTypeFileBaseName (IssueFileItemTypes.PageThumb));
			}
			if (skipPreviewImages) {
				fileExceptions.Add (GetItemTypeFileBaseName (IssueFileItemTypes.PreviewImage));
			}
			string dir = GetIssueDirectory (iss);
			var iDyr = new DirectoryInfo (dir);
			// The issue folder is resolved for the current user. The keep list goes in as Empty's
			// second argument, with null as the first.
			iDyr.Empty (null, fileExceptions.ToArray ());
		}
		#endregion
	}

	#endregion
}
