using System.Collections.Generic;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A service call that the server answered with a status other than "ok": the messages it sent
	/// (localization keys) and the status word, e.g. "not-valid" or "error".
	/// </summary>
	public delegate void PrintStandEventHandler (List<string> messages, string status);
}
