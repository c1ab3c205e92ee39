/*
 * Registers two Java package prefixes with TypeManager, each paired with a lookup delegate that
 * turns a Java class name in that package into a managed Type. Each delegate fills its own mapping
 * table on first use, then passes it to a shared helper that resolves the matching managed type
 * name.
 */
namespace Java.Interop {
	
	
	internal class __TypeRegistrations {
		
		/// <summary>
		/// Mapping table for the PDF package; stays null until the first lookup fills it.
		/// </summary>
		private static string[] package_pdftron_PDF_mappings;
		
		private static string[] package_pdftron_SDF_mappings;
		
		public static void RegisterPackages() {
			global::System.String[] __packages = new global::System.String[] {
					"pdftron/PDF",
					"pdftron/SDF"
				};
			// The converters pair with the package strings by position, so both arrays must keep
			// the same order.
			global::Java.Interop.TypeManager.RegisterPackages(__packages, new global::System.Converter<global::System.String, global::System.Type>[] {
					new global::System.Converter<global::System.String, global::System.Type>(lookup_pdftron_PDF_package),
					new global::System.Converter<global::System.String, global::System.Type>(lookup_pdftron_SDF_package),
				});
		}
		
		/// <summary>
		/// Returns null when the Java name has no entry; otherwise Type.GetType resolves the mapped
		/// name, and it also returns null if that type cannot be found.
		/// </summary>
		private static global::System.Type Lookup(global::System.String[] mappings, string javaType) {
			var managedType = global::Java.Interop.TypeManager.LookupTypeMapping(mappings, javaType);
			if (managedType == null) {
				return null;
			}
			return global::System.Type.GetType(managedType);
		}
		
		private static global::System.Type lookup_pdftron_PDF_package(string klass) {
			// The table is filled without locking, so two concurrent first calls may each build an
			// identical array.
			if (package_pdftron_PDF_mappings == null) {
				// Each entry is "javaName:managedName". A Java nested class written with $ appears
				// with / on the managed side, so Annot$BorderStyle maps to
				// pdftron.PDF.Annot/BorderStyle.
				package_pdftron_PDF_mappings = new string[] {
					"pdftron/PDF/Action:pdftron.PDF.Action",
					"pdftron/PDF/Annot:pdftron.PDF.Annot",
					"pdftron/PDF/Annot$BorderStyle:pdftron.PDF.Annot/BorderStyle",
					"pdftron/PDF/Highlights:pdftron.PDF.Highlights",
					"pdftron/PDF/PDFDoc:pdftron.PDF.PDFDoc",
					"pdftron/PDF/PDFNet:pdftron.PDF.PDFNet",
					"pdftron/PDF/PDFViewCtrl:pdftron.PDF.PDFViewCtrl",
					"pdftron/PDF/PDFViewCtrl$HTTPRequestOptions:pdftron.PDF.PDFViewCtrl/HTTPRequestOptions",
					"pdftron/PDF/PDFViewCtrl$LinkInfo:pdftron.PDF.PDFViewCtrl/LinkInfo",
					"pdftron/PDF/PDFViewCtrl$PrivateDownloader:pdftron.PDF.PDFViewCtrl/PrivateDownloader",
					"pdftron/PDF/PDFViewCtrl$RenderCallback:pdftron.PDF.PDFViewCtrl/RenderCallback",
					"pdftron/PDF/PDFViewCtrl$Selection:pdftron.PDF.PDFViewCtrl/Selection",
					"pdftron/PDF/Print:pdftron.PDF.Print",
					"pdftron/PDF/Rect:pdftron.PDF.Rect",
				};
			}
			return Lookup(package_pdftron_PDF_mappings, klass);
		}
		
		private static global::System.Type lookup_pdftron_SDF_package(string klass) {
			if (package_pdftron_SDF_mappings == null) {
				package_pdftron_SDF_mappings = new string[] {
					"pdftron/SDF/Doc:pdftron.SDF.Doc",
					"pdftron/SDF/SDFDoc:pdftron.SDF.SDFDoc",
				};
			}
			return Lookup(package_pdftron_SDF_mappings, klass);
		}
	}
}
