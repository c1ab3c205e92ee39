using Android.Runtime;

namespace ixratra {
	partial class PDFViewCtrl {
		// Metadata.xml XPath interface reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.DocumentLoadListener']"
		[Register ("pdftron/PDF/PDFViewCtrl$DocumentLoadListener", "", "ixratra.PDFViewCtrl/IDocumentLoadListenerInvoker")]
		public interface IDocumentLoadListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.DocumentLoadListener']/method[@name='onDocumentLoaded' and count(parameter)=0]"
			[Register ("onDocumentLoaded", "()V", "GetOnDocumentLoadedHandler:ixratra.PDFViewCtrl/IDocumentLoadListenerInvoker, PDFNetAndroid")]
			void OnDocumentLoaded ();

		}
	}
}
