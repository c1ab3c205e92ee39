using System;
using System.Linq;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// The start-up load behind the splash screen: checks that this client version is still
	/// supported, migrates the local database when the version moved on, builds the services,
	/// makes sure the app's data is there, and finds out whether the app has one title or several.
	/// </summary>
	public class InitialLoadViewModel : IViewModel
	{
		IServiceFactory factory;

		public InitialLoadViewModel(IServiceFactory factory)
		{
			this.factory = factory;
		}

		/// <summary>
		/// Raised on the thread that runs BootStrap.
		/// </summary>
		public event EventHandler<LoadEventStatusChangeArgs> OnStatusChanged;

		public bool IsMultiTitleApp { get; private set; }

		/// <summary>
		/// The app's first publication; null when it has none.
		/// </summary>
		public Publication FirstTitle { get; private set; }

		/// <summary>
		/// Runs synchronously and ends with exactly one of Success, Error or MinClientError;
		/// SuccessUpdated comes before Success after a migration. The version check needs the
		/// service, so it is skipped offline and the app starts from its local data.
		/// </summary>
		public void BootStrap()
		{
			var S = factory.Strings;
			bool updated = false;
			try
			{
				var config = factory.Configuration.GetConfig();

				if (factory.Reachability.IsServiceReachable && !factory.VersionCheck.CheckIsSupported(config.ClientVersion))
				{
					RaiseStatusChanged(LoadStatusChangeType.MinClientError, S.APPLICATION_OUTDATED);
					return;
				}

				if (factory.VersionCheck.MigrationIsRequired)
				{
					factory.Messages.ShowMessage(S.CURRENTLY_UPDATING_APP);
					updated = factory.VersionCheck.MigrateToCurrentVersion() == MigrationStatus.Success;
					factory.Messages.Dismiss();
				}

				// The migration drops tables, so the services, which create their tables when they
				// are built, are built after it.
				factory.Bootstrap();
				factory.Administration.EnsureCorrectStartup();

				// Nobody has logged in on this device yet: log in with the phone identification.
				if (factory.Users.GetUser() == null)
				{
					factory.Users.AutoLogin(factory.Device.PhoneIdentification);
				}

				var publications = factory.Publications.ForApp(config.ApplicationIdentifier);
				IsMultiTitleApp = publications.Count > 1;
				FirstTitle = publications.FirstOrDefault();
			}
			catch (Exception ex)
			{
				factory.Loger.LogException("INITIAL_LOAD", ex, true);
				RaiseStatusChanged(LoadStatusChangeType.Error, S.APP_SERVICES_CONNECTION_ERROR);
				return;
			}

			if (updated)
			{
				RaiseStatusChanged(LoadStatusChangeType.SuccessUpdated, S.APP_SUCCESSFULLY_UPDATED);
			}
			RaiseStatusChanged(LoadStatusChangeType.Success);
		}

		void RaiseStatusChanged(LoadStatusChangeType type, string message = null)
		{
			if (OnStatusChanged != null)
			{
				OnStatusChanged(this, new LoadEventStatusChangeArgs(type, message));
			}
		}
	}
}
