using System;
using Android.Runtime;

namespace pdftron.PDF {
	partial class PDFViewCtrl {
		// Metadata.xml XPath interface reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ErrorReportListener']"
		[Register ("pdftron/PDF/PDFViewCtrl$ErrorReportListener", "", "pdftron.PDF.PDFViewCtrl/IErrorReportListenerInvoker")]
		public interface IErrorReportListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ErrorReportListener']/method[@name='onErrorReportEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onErrorReportEvent", "(Ljava/lang/String;)V", "GetOnErrorReportEvent_Ljava_lang_String_Handler:pdftron.PDF.PDFViewCtrl/IErrorReportListenerInvoker, PDFNetAndroid")]
			void OnErrorReportEvent (string p0);

		}
	}
}
