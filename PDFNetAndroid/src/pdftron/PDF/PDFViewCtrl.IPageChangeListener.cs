using Android.Runtime;

namespace pdftron.PDF {
	partial class PDFViewCtrl {
		// Metadata.xml XPath interface reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.PageChangeListener']"
		[Register ("pdftron/PDF/PDFViewCtrl$PageChangeListener", "", "pdftron.PDF.PDFViewCtrl/IPageChangeListenerInvoker")]
		public interface IPageChangeListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.PageChangeListener']/method[@name='onPageChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("onPageChange", "(III)V", "GetOnPageChange_IIIHandler:pdftron.PDF.PDFViewCtrl/IPageChangeListenerInvoker, PDFNetAndroid")]
			void OnPageChange (int p0, int p1, int p2);

		}
	}
}
