namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// When defining a page, these're the types of what can be used in a 'link' situation on the page.
	/// </summary>
	public enum PdfLinkTypes
	{
		/// <summary>
		/// Defines that the page's link is a web address, or a file (beyond the Pdf).
		/// </summary>
		Link,

		WebURL = Link,

		/// <summary>
		/// Defines that the page's link is a video located on a web address.
		/// </summary>
		Video,

		/// <summary>
		/// Link that opens a mail address rather than a web page or video.
		/// </summary>
		Mail,

		/// <summary>
		/// Link that jumps to another page within the same Pdf.
		/// </summary>
		GoToPage,

		/// <summary>
		/// Any link kind not covered by the values above.
		/// </summary>
		Other
	}
}
