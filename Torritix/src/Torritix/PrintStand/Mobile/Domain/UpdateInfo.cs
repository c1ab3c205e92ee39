/*
 * Pairs an update check result with the latest known client version.
 */
namespace Torritix.PrintStand.Mobile.Domain
{
    public class UpdateInfo
    {
        public UpdateInfo()
        {
        }

        public UpdateResult UpdateResult { get; set; }
        public ClientVersion LatestVersion { get; set; }
    }
}
