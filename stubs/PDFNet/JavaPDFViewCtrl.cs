// Stand-in for pdftron/PDF/PDFViewCtrl, the viewer's Java side without drawing: the document shown, the current page and
// its moves, zoom within the zoom limits, the presentation mode, text search over the pages' plain text, the document
// lock, and the listeners the binding hands over (page change, document load, error report, text search), called as the
// library calls them.
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Android.Runtime;

namespace PDFNetStandIn
{
	public partial class JavaPDFViewCtrl
	{
		// setZoomLimits' modes and getPagePresentationMode's values, as the binding's enums give them.
		const int ZoomLimitNone = 0;
		const int SingleContinuous = 2;

		// onTextSearchEnd's results, as the binding's TextSearchResult gives them.
		const int Found = 0;
		const int NotFound = 1;
		const int InvalidInput = 3;

		/// <summary>
		/// onPageChange's state: a move here is complete at once.
		/// </summary>
		const int PageChangeEnded = 0;

		JavaPDFDoc doc;
		int currentPage;
		double zoom = 1.0;
		int zoomLimitMode = ZoomLimitNone;
		double minZoom, maxZoom;
		int presentationMode = SingleContinuous;
		object toolManager;
		readonly object docLockGate = new object ();

		JniObject pageChangeListener;
		JniObject documentLoadListener;
		JniObject errorReportListener;
		JniObject textSearchListener;

		readonly object context;

		public JavaPDFViewCtrl (object context, object attrs)
		{
			this.context = context;
		}

		public JavaPDFViewCtrl (object context, object attrs, int defStyle)
		{
			this.context = context;
		}

		/// <summary>
		/// The context the view was made with.
		/// </summary>
		public object getContext ()
		{
			return context;
		}

		public JavaPDFDoc getDoc ()
		{
			return doc;
		}

		/// <summary>
		/// Shows the document from its first page and tells the document-load listener (from the main thread's queue).
		/// </summary>
		public void setDoc (JavaPDFDoc value)
		{
			doc = value;
			currentPage = doc == null ? 0 : 1;
			// The library tells of the loaded document from the main thread's queue once it is loaded, after the caller's
			// own setup; with no device (no queue) it tells at once.
			JniObject listener = documentLoadListener;
			if (doc != null && listener != null) {
				if (Android.App.DeviceHost.Post != null)
					Android.App.DeviceHost.Post (() => listener.Call ("onDocumentLoaded"));
				else
					listener.Call ("onDocumentLoaded");
			}
		}

		public void closeDoc ()
		{
			doc = null;
			currentPage = 0;
		}

		public void destroy ()
		{
			closeDoc ();
			pageChangeListener = documentLoadListener = errorReportListener = textSearchListener = null;
			toolManager = null;
		}

		public int getCurrentPage ()
		{
			return currentPage;
		}

		/// <summary>
		/// Goes to a page of the document, telling the page-change listener; false for a page it doesn't have.
		/// </summary>
		public bool setCurrentPage (int page)
		{
			if (doc == null || page < 1 || page > doc.getPageCount ())
				return false;
			int old = currentPage;
			currentPage = page;
			if (old != page && pageChangeListener != null)
				pageChangeListener.Call ("onPageChange", old, page, PageChangeEnded);
			return true;
		}

		public bool gotoNextPage () { return setCurrentPage (currentPage + 1); }
		public bool gotoPreviousPage () { return setCurrentPage (currentPage - 1); }

		public double getZoom ()
		{
			return zoom;
		}

		/// <summary>
		/// Sets the zoom, kept within the zoom limits when they are set (the fitted page counts as zoom 1).
		/// </summary>
		public bool setZoom (double value)
		{
			if (zoomLimitMode != ZoomLimitNone)
				value = Math.Max (minZoom, Math.Min (maxZoom, value));
			zoom = value;
			return true;
		}

		public bool setZoom (double value, bool animate) { return setZoom (value); }
		public bool setZoom (int x, int y, double value) { return setZoom (value); }
		public bool setZoom (int x, int y, double value, bool animate) { return setZoom (value); }

		public void setZoomLimits (int mode, double min, double max)
		{
			zoomLimitMode = mode;
			minZoom = min;
			maxZoom = max;
			setZoom (zoom);
		}

		public int getPagePresentationMode ()
		{
			return presentationMode;
		}

		public void setPagePresentationMode (int mode)
		{
			presentationMode = mode;
		}

		public object getToolManager () { return toolManager; }
		public void setToolManager (object value) { toolManager = value; }

		public void setPageChangeListener (JniObject listener) { pageChangeListener = listener; }
		public void setDocumentLoadListener (JniObject listener) { documentLoadListener = listener; }
		public void setErrorReportListener (JniObject listener) { errorReportListener = listener; }
		public void setTextSearchListener (JniObject listener) { textSearchListener = listener; }

		public void docLock (bool cancelThreads)
		{
			Monitor.Enter (docLockGate);
		}

		public void docUnlock ()
		{
			Monitor.Exit (docLockGate);
		}

		/// <summary>
		/// Searches the pages' text from the current page on (backwards when searchUp), wrapping round, goes to the
		/// first page that has the text and reports Found, or reports NotFound; an empty pattern or no document is
		/// InvalidInput.
		/// </summary>
		public void findText (string pattern, bool matchCase, bool wholeWord, bool searchUp, bool regExp)
		{
			if (textSearchListener != null)
				textSearchListener.Call ("onTextSearchStart");
			selection = null;
			int result = InvalidInput;
			if (doc != null && !string.IsNullOrEmpty (pattern)) {
				string expr = regExp ? pattern : Regex.Escape (pattern);
				if (wholeWord)
					expr = @"\b" + expr + @"\b";
				var regex = new Regex (expr, matchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
				int count = doc.getPageCount ();
				result = NotFound;
				for (int i = 0; i < count; i++) {
					int page = ((Math.Max (currentPage, 1) - 1 + (searchUp ? count - i : i)) % count) + 1;
					if (regex.IsMatch (doc.PageTexts [page - 1])) {
						setCurrentPage (page);
						selection = new JavaSelection (page, regex.Match (doc.PageTexts [page - 1]).Value);
						result = Found;
						break;
					}
				}
			}
			if (textSearchListener != null)
				textSearchListener.Call ("onTextSearchEnd", result);
		}

		/// <summary>
		/// Opens a document given by URL. There is no network here: a file URL or a path on this machine is copied to
		/// the destination and shown; any other URL is reported to the error-report listener.
		/// </summary>
		public void openURL (string url, string cacheFolder, string destination)
		{
			string path = url != null && url.StartsWith ("file://", StringComparison.OrdinalIgnoreCase) ? new Uri (url).LocalPath : url;
			if (path == null || !File.Exists (path)) {
				if (errorReportListener != null)
					errorReportListener.Call ("onErrorReportEvent", "Unable to download: " + url);
				return;
			}
			if (!string.IsNullOrEmpty (destination) && Path.GetFullPath (destination) != Path.GetFullPath (path)) {
				File.Copy (path, destination, true);
				path = destination;
			}
			setDoc (new JavaPDFDoc (path));
		}
	}

	/// <summary>
	/// Stand-in for pdftron/PDF/Tools/ToolManager: the tool in use, by default the pan tool, and the listeners handed to it.
	/// </summary>
	public partial class JavaToolManager
	{
		readonly object viewCtrl;
		object tool;
		JniObject preToolManagerListener;
		JniObject toolChangedListener;

		public JavaToolManager (object viewCtrl)
		{
			this.viewCtrl = viewCtrl;
		}

		public object getPDFViewCtrl () { return viewCtrl; }

		public object createDefaultTool () { return new JavaTool (JavaTool.Pan); }

		public object getTool ()
		{
			if (tool == null)
				tool = createDefaultTool ();
			return tool;
		}

		public void setTool (object value)
		{
			object old = tool;
			tool = value;
			if (toolChangedListener != null)
				toolChangedListener.Call ("toolChanged", value, old);
		}

		public void setPreToolManagerListener (JniObject listener) { preToolManagerListener = listener; }
		public void setToolChangedListener (JniObject listener) { toolChangedListener = listener; }
	}

	/// <summary>
	/// Stand-in for a tool of pdftron/PDF/Tools: its mode number.
	/// </summary>
	public partial class JavaTool
	{
		/// <summary>
		/// The pan tool's mode, the plain panning its callers test for.
		/// </summary>
		internal const int Pan = 1;

		readonly int mode;

		public JavaTool (int mode)
		{
			this.mode = mode;
		}

		public int getMode () { return mode; }
	}
}
