using System.Threading.Tasks;
using System.ComponentModel;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Whether this client version is supported, and the local database migration.
	/// </summary>
	public interface IVersionCheckService : INotifyPropertyChanged
	{
		string CurrentVersionString { get; }
		string DbVersionString { get; }
		bool? IsSupported { get; }
		bool CheckIsSupported (string version);
		Task<bool> CheckIsSupportedAsync (string version);
		bool MigrationIsRequired { get; }
		MigrationStatus MigrateToCurrentVersion ();
		void RollbackLastVersion ();
	}
}
