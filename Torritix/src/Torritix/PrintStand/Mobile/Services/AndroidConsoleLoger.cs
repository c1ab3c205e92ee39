using System;
using Android.Util;
using ValvoLin.Utilities.Logers;
using System.Collections.Generic;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Writes straight to the Android log. Flush therefore has nothing to do, and sendNow is not
	/// used.
	/// </summary>
	public class AndroidConsoleLoger:LogerAsyncBase
	{
		public AndroidConsoleLoger ()
		{
		}

		/// <summary>
		/// Formats the entries as "key:value" pairs joined by ", " and ending in a newline. For
		/// example, {a:1, b:2} gives "a:1, b:2\n", and null gives an empty string.
		/// </summary>
		private string FormatExtraInfo(Dictionary<string, string> extraInfo)
		{
			if(extraInfo!=null)
			{
				var list = new List<string>();
				foreach(var key in extraInfo.Keys)
				{
					list.Add(string.Format("{0}:{1}",key,extraInfo[key]));
				}
				return string.Format("{0}\n",string.Join(", ",list));

			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// The sync variant is the same call, since Log writes immediately.
		/// </summary>
		public override void LogExceptionSync(string tag, Exception ex, bool sendNow = true, System.Collections.Generic.Dictionary<string, string> extraInfo = null)
		{
			LogException (tag, ex, sendNow, extraInfo);
		}

		public override void LogException(string tag, Exception ex, bool sendNow = true, System.Collections.Generic.Dictionary<string, string> extraInfo = null)
		{
			var extra = FormatExtraInfo(extraInfo);
			Log.Error(tag, string.Format("Message:{0}\nStacktrace:{1}\nExtra:{2}",ex.Message,ex.StackTrace,extra));
		}

		public override void LogMessage(string tag, string message, System.Collections.Generic.Dictionary<string, string> extraInfo = null)
		{
			var extra = FormatExtraInfo(extraInfo);
			Log.Info(tag,string.Format("Message:{0}\nStacktrace:{1}\nExtra:{2}",tag,message,extra));
		}

		public override void Flush ()
		{
		}
	}
}
