using System;
using Android.Runtime;

namespace pdftron.PDF {
	partial class PDFViewCtrl {
		// Metadata.xml XPath interface reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.DocumentDownloadListener']"
		[Register ("pdftron/PDF/PDFViewCtrl$DocumentDownloadListener", "", "pdftron.PDF.PDFViewCtrl/IDocumentDownloadListenerInvoker")]
		public interface IDocumentDownloadListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.DocumentDownloadListener']/method[@name='onDownloadEvent' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
			[Register ("onDownloadEvent", "(IIIILjava/lang/String;)V", "GetOnDownloadEvent_IIIILjava_lang_String_Handler:pdftron.PDF.PDFViewCtrl/IDocumentDownloadListenerInvoker, PDFNetAndroid")]
			void OnDownloadEvent (int p0, int p1, int p2, int p3, string p4);

		}
	}
}
