namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Messages shown to the user (errors, notices, toasts, status).
	/// </summary>
	public interface IMessages
	{
		void ShowError (string message, int ms = 0);
		void ShowMessage (string message);
		void ShowToast (string message, int ms);
		void ShowStatus (string message, int ms);
		void Dismiss ();
	}
}
