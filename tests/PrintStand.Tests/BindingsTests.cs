using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Android.Content;
using pdftron.PDF;
using pdftron.FDF;

namespace PrintStand.Tests
{
	/// <summary>
	/// The PDF viewer's binding (PDFNetAndroid) over the library's Java stand-in: documents, pages, search and annotations.
	/// </summary>
	public class BindingsTests : IDisposable
	{
		readonly string dir = Directory.CreateTempSubdirectory ("bindings").FullName;

		public void Dispose () => Directory.Delete (dir, true);

		/// <summary>
		/// A small valid PDF, one page per text, each page showing its text.
		/// </summary>
		string WritePdf (params string[] pages)
		{
			var objects = new List<string> {
				"<< /Type /Catalog /Pages 2 0 R >>",
				$"<< /Type /Pages /Kids [{string.Join (" ", pages.Select ((_, i) => $"{3 + 2 * i} 0 R"))}] /Count {pages.Length} >>",
			};
			for (int i = 0; i < pages.Length; i++) {
				string content = $"BT /F1 12 Tf 20 100 Td ({pages [i]}) Tj ET";
				objects.Add ($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 200 200] /Contents {4 + 2 * i} 0 R >>");
				objects.Add ($"<< /Length {content.Length} >>\nstream\n{content}\nendstream");
			}
			var pdf = new StringBuilder ("%PDF-1.4\n");
			var offsets = new List<int> ();
			for (int i = 0; i < objects.Count; i++) {
				offsets.Add (pdf.Length);
				pdf.Append ($"{i + 1} 0 obj\n{objects [i]}\nendobj\n");
			}
			int xref = pdf.Length;
			pdf.Append ($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
			foreach (int offset in offsets)
				pdf.Append ($"{offset:D10} 00000 n \n");
			pdf.Append ($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
			string path = Path.Combine (dir, "issue.pdf");
			File.WriteAllText (path, pdf.ToString (), Encoding.Latin1);
			return path;
		}

		/// <summary>
		/// A managed subclass, as the app's viewer is: its calls take the binding's nonvirtual path.
		/// </summary>
		class ReaderView : PDFViewCtrl
		{
			public ReaderView (Context context) : base (context, null) { }
		}

		PDFViewCtrl ViewerWith (params string[] pages)
		{
			var view = new ReaderView (new Context ());
			view.Doc = new PDFDoc (WritePdf (pages));
			return view;
		}

		[Fact]
		public void OpenedDocumentKnowsItsPagesAndPageMovesReachTheListener ()
		{
			var doc = new PDFDoc (WritePdf ("one", "two", "three"));
			var view = new PDFViewCtrl (new Context (), null);
			bool docSet = false;
			view.OnSetDoc += (s, e) => docSet = true;
			view.Doc = doc;
			var moves = new List<(int, int)> ();
			view.PageNumberChanged += (s, e) => moves.Add ((e.OldPage, e.CurPage));

			view.CurrentPage = 3;

			Assert.Equal (3, doc.PageCount);
			Assert.True (docSet);
			Assert.Same (doc, view.Doc);
			Assert.Equal (3, view.CurrentPage);
			Assert.Equal (new[] { (1, 3) }, moves);
		}

		[Fact]
		public void AnnotationsRoundTripThroughXfdf ()
		{
			XNamespace xfdf = "http://ns.adobe.com/xfdf/";
			string saved = Path.Combine (dir, "saved.xfdf"), written = Path.Combine (dir, "written.xfdf");
			new XElement (xfdf + "xfdf", new XElement (xfdf + "annots",
				new XElement (xfdf + "highlight", new XAttribute ("name", "h1"), new XAttribute ("page", "1")))).Save (saved);
			var view = ViewerWith ("one", "two");

			view.Doc.FDFMerge (FDFDoc.CreateFromXFDF (saved));
			view.Doc.FDFExtract (PDFDoc.ExtractFlag.Annots).SaveAsXFDF (written);

			var annots = XDocument.Load (written).Descendants (xfdf + "annots").Single ().Elements ().ToList ();
			Assert.Equal ("highlight", Assert.Single (annots).Name.LocalName);
			Assert.Equal ("h1", (string) annots [0].Attribute ("name"));
			Assert.Empty (XDocument.Load (SaveFormsOnly (view.Doc)).Descendants (xfdf + "highlight"));
		}

		string SaveFormsOnly (PDFDoc doc)
		{
			string path = Path.Combine (dir, "forms.xfdf");
			doc.FDFExtract (PDFDoc.ExtractFlag.FormsOnly).SaveAsXFDF (path);
			return path;
		}

		[Fact]
		public void MissingOrBrokenFilesThrowAJavaException ()
		{
			string notXfdf = Path.Combine (dir, "broken.xfdf");
			File.WriteAllText (notXfdf, "not xml");

			Assert.ThrowsAny<Java.Lang.Exception> (() => new PDFDoc (Path.Combine (dir, "missing.pdf")));
			Assert.ThrowsAny<Java.Lang.Exception> (() => FDFDoc.CreateFromXFDF (notXfdf));
		}

		[Fact]
		public void RemovedPageHandlerIsNoLongerCalled ()
		{
			var view = ViewerWith ("one", "two");
			int calls = 0;
			EventHandler<PDFViewCtrl.PageNumberChangedEventArgs> handler = (s, e) => calls++;
			view.PageNumberChanged += handler;
			view.CurrentPage = 2;

			view.PageNumberChanged -= handler;
			view.CurrentPage = 1;

			Assert.Equal (1, calls);
		}
	}
}
