// Stand-in for the touch handling of pdftron/PDF/PDFViewCtrl and its tool manager, without drawing: the page is shown at its
// own size, so a touch point is a page point. A horizontal swipe turns the page; a tap goes to the tool manager's listener
// as a confirmed single tap; a long press puts a note (a text annotation, the tool manager's quick-menu note) where it was
// held. Also the annotation under a point (pdftron/PDF/Annot), the text a search selected (PDFViewCtrl$Selection) and what
// the view shows, as its description.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;
using Android.Views;

namespace PDFNetStandIn
{
	public partial class JavaPDFViewCtrl
	{
		/// <summary>How far a touch moves sideways to turn the page, and how long it is held to be a long press.</summary>
		const float SwipeDistance = 50;
		const long LongPressTime = 500;

		float downX;
		JavaSelection selection;

		JavaToolManager Tools {
			get { return (toolManager as JniObject)?.Instance as JavaToolManager ?? toolManager as JavaToolManager; }
		}

		public bool onTouchEvent (MotionEvent e)
		{
			if (e.ActionMasked == MotionEventActions.Down)
				downX = e.GetX ();
			if (e.ActionMasked != MotionEventActions.Up || doc == null)
				return true;
			float dx = e.GetX () - downX;
			if (Math.Abs (dx) >= SwipeDistance) {
				if (dx < 0)
					gotoNextPage ();
				else
					gotoPreviousPage ();
			} else if (e.EventTime - e.DownTime >= LongPressTime) {
				AddNote (e.GetX (), e.GetY ());
			} else if (Tools != null) {
				Tools.SingleTapConfirmed (e);
			}
			return true;
		}

		/// <summary>
		/// A note the user puts on the current page, kept with the document's annotations (as XFDF).
		/// </summary>
		void AddNote (float x, float y)
		{
			string rect = string.Format (CultureInfo.InvariantCulture, "{0},{1},{2},{3}", x, y, x + 20, y + 20);
			lock (doc.Annots)
				doc.Annots.Add (new XElement (JavaFDFDoc.Xfdf + "text", new XAttribute ("page", currentPage - 1), new XAttribute ("rect", rect),
					new XAttribute ("name", Guid.NewGuid ().ToString ())));
		}

		/// <summary>
		/// The annotation of the current page under a point: the file's own, then those added or merged; null where there is none.
		/// </summary>
		public JavaAnnot getAnnotationAt (int x, int y)
		{
			if (doc == null)
				return null;
			PdfAnnot own = doc.PageAnnots (currentPage).LastOrDefault (a => a.Contains (x, y));
			if (own != null)
				return new JavaAnnot (own.Subtype, own.Contents);
			lock (doc.Annots) {
				XElement added = doc.Annots.LastOrDefault (a => (int?) a.Attribute ("page") == currentPage - 1 && new PdfAnnot {
					Rect = ((string) a.Attribute ("rect") ?? "").Split (',').Select (n => double.Parse (n, CultureInfo.InvariantCulture)).ToArray ()
				}.Contains (x, y));
				return added == null ? null : new JavaAnnot (char.ToUpperInvariant (added.Name.LocalName [0]) + added.Name.LocalName.Substring (1), (string) added.Element (JavaFDFDoc.Xfdf + "contents"));
			}
		}

		public bool hasSelectionOnPage (int page)
		{
			return selection != null && selection.getPageNum () == page;
		}

		public JavaSelection getSelection (int page)
		{
			return hasSelectionOnPage (page) ? selection : null;
		}

		public void clearSelection ()
		{
			selection = null;
		}

		/// <summary>
		/// What the view shows: the page and page count, the text a search selected on it, the notes on it.
		/// </summary>
		public override string ToString ()
		{
			if (doc == null)
				return "no document";
			string text = "page " + currentPage + " / " + doc.getPageCount ();
			if (hasSelectionOnPage (currentPage))
				text += " selected \"" + selection.getAsUnicode () + "\"";
			int notes;
			lock (doc.Annots)
				notes = doc.Annots.Count (a => (int?) a.Attribute ("page") == currentPage - 1);
			return notes > 0 ? text + " notes " + notes : text;
		}
	}

	public partial class JavaPDFDoc
	{
		/// <summary>The annotations the file holds on a page (1 on).</summary>
		internal System.Collections.Generic.IReadOnlyList<PdfAnnot> PageAnnots (int page)
		{
			return page >= 1 && page <= file.PageAnnots.Count ? file.PageAnnots [page - 1] : new System.Collections.Generic.List<PdfAnnot> ();
		}
	}

	public partial class JavaToolManager
	{
		/// <summary>
		/// A confirmed single tap, handed first to the pre-tool-manager listener; true when it took it.
		/// </summary>
		internal bool SingleTapConfirmed (MotionEvent e)
		{
			return preToolManagerListener != null && preToolManagerListener.Call ("onSingleTapConfirmed", e) is bool taken && taken;
		}
	}

	/// <summary>
	/// Stand-in for pdftron/PDF/Annot: an annotation's type (the binding's e_ values, by PDF subtype) and contents.
	/// </summary>
	public partial class JavaAnnot
	{
		static readonly string[] types = { "Text", "Link", "FreeText", "Line", "Square", "Circle", "Polygon", "PolyLine", "Highlight",
			"Underline", "Squiggly", "StrikeOut", "Stamp", "Caret", "Ink", "Popup", "FileAttachment", "Sound", "Movie", "Widget",
			"Screen", "PrinterMark", "TrapNet", "Watermark", "3D", "Redact", "Projection", "RichMedia" };

		readonly int type;
		readonly string contents;

		public JavaAnnot (string subtype, string contents)
		{
			int index = Array.IndexOf (types, subtype);
			type = index < 0 ? types.Length : index;
			this.contents = contents;
		}

		public int getType () { return type; }
		public string getContents () { return contents; }
		public bool isValid () { return true; }
	}

	/// <summary>
	/// Stand-in for pdftron/PDF/PDFViewCtrl$Selection: the text a search selected and its page; no layout, so no quads.
	/// </summary>
	public partial class JavaSelection
	{
		readonly int page;
		readonly string text;

		public JavaSelection (int page, string text)
		{
			this.page = page;
			this.text = text;
		}

		public int getPageNum () { return page; }
		public string getAsUnicode () { return text; }
		public double[] getQuads () { return new double [0]; }
	}
}
