namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// The files an issue has in storage and on the CDN. The app's other spellings are aliases of
	/// the same values.
	/// </summary>
	public enum IssueFileItemTypes
	{
		Document,
		CoverImage,
		Cover = CoverImage,
		PageThumb,
		Thumbnail = PageThumb,
		PageFront = PageThumb,
		Video,
		PreviewImage,
		PreviewImages = PreviewImage,
		Audio,
		FDFFile,
		Annotations = FDFFile,
		TextViewPage,
		FullIssueDirectory,
		PageThumbsForIssue,
	}
}
