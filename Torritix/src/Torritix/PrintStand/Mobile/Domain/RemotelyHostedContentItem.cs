/*
 * Abstract base that gives remotely hosted items a ContentFolderName; only derived types can be
 * constructed.
 */
namespace Torritix.PrintStand.Mobile.Domain
{
    public abstract class RemotelyHostedContentItem
    {
        #region ctor

        protected RemotelyHostedContentItem()
        {
            
        }
        #endregion

        public string ContentFolderName { get; set; }
    }
}
