// Stand-in for pdftron/PDF/PDFNet, the library's static set-up. initialize keeps the key it is given and checks nothing:
// no key is made and nothing is unlocked, so the library runs as it does unlicensed.
namespace PDFNetStandIn
{
	public static partial class JavaPDFNet
	{
		static string licenseKey;
		static bool diskCaching;
		static long viewerCacheSize;

		public static void initialize (object context, string licenseKey)
		{
			JavaPDFNet.licenseKey = licenseKey;
		}

		public static void setDefaultDiskCachingEnabled (bool enabled)
		{
			diskCaching = enabled;
		}

		public static void setViewerCache (long maxBytes, bool onDisk)
		{
			viewerCacheSize = maxBytes;
		}
	}
}
