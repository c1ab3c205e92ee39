using System;
using System.IO;
using System.Linq;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;
using ValvoLin.Utilities;

namespace Torritix.MineLia.Mobile.Services
{

	/// <summary>
	/// Provides an access to simple filesystem-based storage
	/// </summary>
	public class FSObfuscatedStorageService : FSStorageService
	{
		public FSObfuscatedStorageService(string storageRootPath, string tempDir, IFileSystemAttributesSetter attributeSetter) : base(storageRootPath, tempDir, attributeSetter)
		{

        }

		/// <summary>
		/// The leading dot gives a hidden directory name on Unix-like file systems such as Android.
		/// </summary>
		public override string IssuesRootDirectory
		{
			get { return Path.Combine(StorageRootPath, ".issuesRoot"); }
		}

		/// <summary>
		/// Gets the issue item path.
        /// To obfuscate the issues content paths we are using hashing of original values
		/// </summary>
		/// <returns>The issue item path.</returns>
		/// <param name="issue">Issue.</param>
		/// <param name="itemType">Item type.</param>
		/// <param name="index">Index.</param>
		public override string GetIssueItemPath(Issue issue, IssueFileItemTypes itemType, int index)
		{
            string itemPathSuffixName = null;
            var folderHash = StableHash(issue.ContentFolderName);
			switch (itemType)
			{
				case IssueFileItemTypes.Document:
                    itemPathSuffixName = folderHash.ToString();
					break;
                case IssueFileItemTypes.CoverImage:
                    // The cover uses the folder hash plus 1 and sits directly under the issues
                    // root, outside the per-user issue directory.
                    var documentHesh = folderHash + 1;
                    itemPathSuffixName = documentHesh.ToString();
                    return Path.Combine(IssuesRootDirectory, issue.Id.ToString() + "-" + itemPathSuffixName);
				case IssueFileItemTypes.PageThumb:
                    if (index < 0) throw new InvalidOperationException("Index is not specified");
                    // Thumbs use the hash plus 1 plus index, so thumb 0 gets the same number as
                    // the cover, but in a different directory.
                    itemPathSuffixName = (folderHash + 1 + index).ToString();
					break;
				case IssueFileItemTypes.Video:
					if (index < 0) throw new InvalidOperationException("Index is not specified");
                    // The index must be within VideoAnnotations, otherwise indexing the list
                    // throws.
                    return GetVideoPath(issue, issue.VideoAnnotations[index].FileName);
				case IssueFileItemTypes.PreviewImage:
					if (index < 0) throw new InvalidOperationException("Index is not specified");
					itemPathSuffixName = "preview" + index + ".jpg";
					break;
				case IssueFileItemTypes.Audio:
					if (index < 0) throw new InvalidOperationException("Index is not specified");
					itemPathSuffixName = "audio" + index;
					break;
                case IssueFileItemTypes.FDFFile:
                    if (index < 0) throw new InvalidOperationException("Index is not specified");
                    itemPathSuffixName = GetItemTypeFileBaseName(IssueFileItemTypes.FDFFile)+".fdf";
                    break;
				default:
					throw new NotSupportedException("Invalid item type passed");
			}

			// Each item name is prefixed with a dot, so it is hidden like the root directory.
			return Path.Combine(GetIssueDirectory(issue), "." + itemPathSuffixName);
		}

        /// <summary>
        /// Gets the config path.
        /// </summary>
        /// <returns>The config path.</returns>
        public override string GetConfigPath()
        {
            return base.GetConfigPath();
        }

		/// <summary>
		/// Gets the issue directory.
		/// </summary>
		/// <returns>The issue directory.</returns>
		/// <param name="issue">Issue.</param>
		public override string GetIssueDirectory(Issue issue)
		{

            var user = FactoryFacade.Factory.Users.GetUser();
            // Issues are stored per user id, or under Guest when no user is signed in.
            return Path.Combine(IssuesRootDirectory, user != null ? user.Id : "Guest", "Issues",issue.Id.ToString());
		}



        /// <summary>
        /// Gets the video path.
        /// To obfuscate the issues content paths we are using hashing of original values
        /// </summary>
        /// <returns>The video path.</returns>
        /// <param name="issue">Issue.</param>
        /// <param name="fileName">File name.</param>
        public override string GetVideoPath(Issue issue, string fileName)
        {
            var extension = Path.GetExtension(fileName);
            var fileNameWithoutExt = Path.GetFileNameWithoutExtension(fileName);
            // Path.GetExtension keeps its leading dot, so a hash of 123 and an extension of .mp4
            // give 123..mp4.
            var fileNameHashed = string.Format("{0}.{1}",StableHash(fileNameWithoutExt),extension);

            return Path.Combine(GetIssueDirectory(issue), "." + fileNameHashed);
        }

        /// <summary>
        /// A hash of the characters alone (not string.GetHashCode, which may change from one
        /// process to the next), so every run finds the files stored before.
        /// </summary>
        static int StableHash(string value)
        {
            return value.Aggregate(0, (hash, c) => unchecked(hash * 31 + c));
        }
    }
}
