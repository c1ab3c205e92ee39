using System;
using System.Threading.Tasks;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Start-up checks, initial data, database housekeeping and reset requests.
	/// </summary>
	public interface IAdministrationService
	{
		event EventHandler ResetRequested;
		void RequestReset (object sender, string reason = "No Reason");
		void CleanDb ();
		void EnsureDbTables ();
		void EnsureCorrectStartup ();
		Task EnsureCorrectStartupAsync ();
		void EnsureInitialData ();
	}
}
