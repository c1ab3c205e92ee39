using System;
using System.Collections.Specialized;

namespace ValvoLin.Utilities
{
	/// <summary>
	/// Uploads a file with form values to UploadUrl, reporting progress and the end.
	/// </summary>
	public interface IFileUploader
	{
		event EventHandler<UploadEventArgs> UploadProgressChanged;

		event EventHandler<UploadEventArgs> UploadFinished;

		string UploadUrl { get; set; }

		void UploadFile (string filePath, NameValueCollection parameters);
	}
}
