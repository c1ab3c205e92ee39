using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvoLin.Utilities.Logers
{
	/// <summary>
	/// Writes exceptions and messages somewhere; extra information is optional.
	/// </summary>
	public interface ILoger
	{
		void Init ();

		void LogException (string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null);

		void LogExceptionSync (string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null);

		void LogMessage (string tag, string message, Dictionary<string, string> extraInfo = null);

		Task LogExceptionAsync (string tag, Exception ex, Dictionary<string, string> extraInfo = null);

		Task LogMessageAsync (string tag, string message, Dictionary<string, string> extraInfo = null);

		void Flush ();
	}

	/// <summary>
	/// A loger that writes to a file.
	/// </summary>
	public interface IFileLoger : ILoger
	{
		string FilePath { get; }
	}
}
