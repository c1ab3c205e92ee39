// Stand-in for pdftron/PDF/PDFNet, the library's static set-up. initialize takes the key it is given and checks nothing:
// no key is made and nothing is unlocked, so the library runs as it does unlicensed.
namespace PDFNetStandIn
{
	public static partial class JavaPDFNet
	{
		public static void initialize (object context, string licenseKey)
		{
		}

		public static void setDefaultDiskCachingEnabled (bool enabled)
		{
		}

		public static void setViewerCache (long maxBytes, bool onDisk)
		{
		}
	}
}
