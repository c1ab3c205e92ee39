using Torritix.PrintStand.Mobile.Domain.Interfaces;
using Torritix.PrintStand.Mobile.Utilities.Download;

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
