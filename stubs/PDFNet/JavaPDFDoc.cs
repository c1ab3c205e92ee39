// Stand-in for pdftron/PDF/PDFDoc: a PDF file opened from a path (its page count and page text read by PdfFile; a missing
// or unreadable file throws PDFNetException) and the annotations it holds, which move in and out through FDF documents.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace PDFNetStandIn
{
	public partial class JavaPDFDoc
	{
		/// <summary>
		/// fdfExtract's flags: e_forms_only, e_annots_only, e_both.
		/// </summary>
		const int FormsOnly = 0;

		readonly PdfFile file;
		internal readonly List<XElement> Annots = new List<XElement> ();

		public JavaPDFDoc (string path)
		{
			file = PdfFile.Read (path);
		}

		internal IReadOnlyList<string> PageTexts {
			get { return file.PageTexts; }
		}

		public int getPageCount ()
		{
			return file.PageCount;
		}

		/// <summary>
		/// Adds the FDF document's annotations; one with the name of an annotation already here takes its place.
		/// </summary>
		public void fdfMerge (JavaFDFDoc fdf)
		{
			lock (Annots) {
				foreach (XElement annot in fdf.Annots) {
					string name = (string) annot.Attribute ("name");
					if (name != null)
						Annots.RemoveAll (a => (string) a.Attribute ("name") == name);
					Annots.Add (new XElement (annot));
				}
			}
		}

		/// <summary>
		/// A new FDF document with the annotations unless only form fields are asked for (this document keeps no
		/// form fields).
		/// </summary>
		public JavaFDFDoc fdfExtract (int flag)
		{
			var fdf = new JavaFDFDoc ();
			if (flag != FormsOnly)
				lock (Annots)
					fdf.Annots.AddRange (Annots.Select (a => new XElement (a)));
			return fdf;
		}
	}

	/// <summary>
	/// Stand-in for pdftron/FDF/FDFDoc: annotations kept as XFDF elements, read from and saved to XFDF files.
	/// </summary>
	public partial class JavaFDFDoc
	{
		internal static readonly XNamespace Xfdf = "http://ns.adobe.com/xfdf/";

		internal readonly List<XElement> Annots = new List<XElement> ();

		/// <summary>
		/// Reads an XFDF file: the children of its &lt;annots&gt;. A missing or malformed file throws PDFNetException.
		/// </summary>
		public static JavaFDFDoc createFromXFDF (string path)
		{
			XDocument xml;
			try {
				xml = XDocument.Load (path);
			} catch (System.Exception e) when (e is System.IO.IOException || e is System.Xml.XmlException || e is System.UnauthorizedAccessException) {
				throw new PDFNetException ("Unable to read XFDF: " + e.Message);
			}
			if (xml.Root == null || xml.Root.Name.LocalName != "xfdf")
				throw new PDFNetException ("Not an XFDF file: " + path);
			var fdf = new JavaFDFDoc ();
			foreach (XElement annots in xml.Root.Elements ().Where (e => e.Name.LocalName == "annots"))
				fdf.Annots.AddRange (annots.Elements ().Select (a => new XElement (a)));
			return fdf;
		}

		public void saveAsXFDF (string path)
		{
			new XDocument (
				new XDeclaration ("1.0", "UTF-8", null),
				new XElement (Xfdf + "xfdf", new XAttribute (XNamespace.Xml + "space", "preserve"),
					new XElement (Xfdf + "annots", Annots.Select (a => new XElement (a))))).Save (path);
		}
	}
}
