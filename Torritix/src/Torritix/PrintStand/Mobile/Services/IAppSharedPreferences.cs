namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Small values kept for the app between runs.
	/// </summary>
	public interface IAppSharedPreferences
	{
		int IntForKey (string key);
		void SetString (string key, string value);
		void SetObject (string key, object value);
		T ObjectForKey<T> (string key);
	}
}
