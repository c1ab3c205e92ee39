/*
 * Serves the publisher and the branded app from a local store, and goes to the remote service only
 * when a caller forces it. A forced load fetches from Remote, assigns the result into Local, and
 * then returns it by reading Local back, so the local copy is refreshed before the caller sees it.
 * An unforced load never touches Remote. The sync and async paths follow the same pattern.
 */
using System;
using System.ComponentModel;
using ValvoLin.Utilities.Services;
using Torritix.PrintStand.Mobile.Domain;
using System.Threading.Tasks;

namespace Torritix.PrintStand.Mobile.Services
{
	public class BrandedAppsServiceWithLocalCache : ServiceBaseWithSyncCheck, IBrandedAppService
	{
		public const string SYNC_PUBLISHER = "Publisher";
		public const string SYNC_APP = "BrandedApp";
		public event PropertyChangedEventHandler PropertyChanged;
		public BrandedAppsServiceWithLocalCache (string syncDBPath, IBrandedAppService remote, IBrandedAppServiceEditEnabled local)
			: base(syncDBPath)
		{
			Local = local;
			Remote = remote;
		}

		public IBrandedAppService Remote { get; set; }
		public IBrandedAppServiceEditEnabled Local { get; set; } 

		#region IBrandedAppService implementation
		/// <summary>
		/// Each read calls LoadPublisher without forcing, so this property only reads the local
		/// store.
		/// </summary>
		public Publisher Publisher {
			get {
				return LoadPublisher ();
			}
		}

		public Publisher LoadPublisher (bool forceRemote = false)
		{
			if (forceRemote) {
				// The result is read back through Local.Publisher instead of being returned
				// directly, so callers get whatever Local holds after the assignment.
				Local.Publisher = Remote.LoadPublisher (forceRemote: true);
				return Local.Publisher;
			} else {
				// A null or stale local value is returned as is, and Remote is not consulted.
				return Local.LoadPublisher ();
			}
		}

		public BrandedApp App {
			get {
				return LoadApp ();
			}
		}

		public BrandedApp LoadApp (bool forceRemote = false)
		{
			if (forceRemote) {
				Local.App = Remote.LoadApp (forceRemote: true);
				return Local.App;
			} else {
				return Local.LoadApp ();
			}
		}

        #endregion

        #region IBrandedAppService Members

        public async Task<BrandedApp> LoadAppAsync(bool forceRemote = false)
        {
            if (forceRemote)
            {
                // forceRemote is true on this branch, so the remote service is asked to force its
                // own load as well.
                var remoteResult = await Remote.LoadAppAsync(forceRemote);
                Local.App = remoteResult;
                return Local.App;
            }
            else
            {
                return await Local.LoadAppAsync();
            }
        }

        public async Task<Publisher> LoadPublisherAsync(bool forceRemote = false)
        {
            if (forceRemote)
            {
                Publisher remoteResult = await Remote.LoadPublisherAsync(forceRemote);
                Local.Publisher = remoteResult;
                return Local.Publisher;
            }
            else
            {
                return await Local.LoadPublisherAsync();

            }
        }

        #endregion
    }
}
