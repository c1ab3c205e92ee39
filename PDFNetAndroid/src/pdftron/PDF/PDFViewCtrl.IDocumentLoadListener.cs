using Android.Runtime;

namespace pdftron.PDF {
	partial class PDFViewCtrl {
		// Metadata.xml XPath interface reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.DocumentLoadListener']"
		[Register ("pdftron/PDF/PDFViewCtrl$DocumentLoadListener", "", "pdftron.PDF.PDFViewCtrl/IDocumentLoadListenerInvoker")]
		public interface IDocumentLoadListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.DocumentLoadListener']/method[@name='onDocumentLoaded' and count(parameter)=0]"
			[Register ("onDocumentLoaded", "()V", "GetOnDocumentLoadedHandler:pdftron.PDF.PDFViewCtrl/IDocumentLoadListenerInvoker, PDFNetAndroid")]
			void OnDocumentLoaded ();

		}
	}
}
