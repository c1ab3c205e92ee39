
namespace Torritix.PrintStand.Mobile.Services
{
    public class DownloadItemFactory
    {
        private static DownloadItemFactory factory;

        private DownloadItemFactory()
        {

        }

        public static DownloadItemFactory Instance
        {
            get { return factory ?? (factory = new DownloadItemFactory()); }
        }
    }
}
