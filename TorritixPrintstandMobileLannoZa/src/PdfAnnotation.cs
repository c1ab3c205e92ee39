using System;
using pdftron.PDF;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// What a tapped annotation leads to: a movie, screen or rich media annotation plays the video
	/// its contents name; a link's contents are a mail address (mailto:), a page number or a web
	/// address. Anything else is Other.
	/// </summary>
	public class PdfAnnotation
	{
		private const string MailPrefix = "mailto:";

		public PdfAnnotation(Annot annot)
		{
			string contents = annot.Contents ?? string.Empty;
			this.AnnotationData = contents;
			this.AnnotationType = PdfLinkTypes.Other;

			int type = annot.Type;
			int pageNumber;
			if (type == Annot.EMovie || type == Annot.EScreen || type == Annot.ERichMedia)
			{
				this.AnnotationType = PdfLinkTypes.Video;
			}
			else if (type == Annot.ELink)
			{
				if (contents.StartsWith(MailPrefix, StringComparison.OrdinalIgnoreCase))
				{
					this.AnnotationType = PdfLinkTypes.Mail;
					this.AnnotationData = contents.Substring(MailPrefix.Length);
				}
				else if (int.TryParse(contents, out pageNumber))
				{
					this.AnnotationType = PdfLinkTypes.GoToPage;
				}
				else if (Uri.IsWellFormedUriString(contents, UriKind.Absolute))
				{
					this.AnnotationType = PdfLinkTypes.WebURL;
				}
			}
		}

		public PdfLinkTypes AnnotationType { get; private set; }

		public string AnnotationData { get; private set; }
	}
}
