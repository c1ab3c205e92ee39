using System;
using System.Collections.Generic;
using Android.Content;
using Sentry;
using ValvoLin.Utilities.Logers;

namespace Torritix.PrintStand.Mobile.Services.Logers
{
	/// <summary>
	/// Reports exceptions and messages to Sentry under the configured DSN (SentryDSN); an empty
	/// DSN leaves Sentry off. The tag and the extra information go with each event.
	/// </summary>
	public class SentryLoger : LogerAsyncBase
	{
		IServiceFactory factory;
		string dsn;

		public SentryLoger (IServiceFactory factory, Context context, string dsn)
		{
			this.factory = factory;
			this.dsn = dsn;
			Init ();
		}

		public override void Init ()
		{
			SentrySdk.Init (options => {
				options.Dsn = dsn ?? string.Empty;
				options.Release = factory.Configuration.GetConfig ().ClientVersion;
			});
		}

		static void Describe (Scope scope, string tag, Dictionary<string, string> extraInfo)
		{
			scope.SetTag ("tag", tag ?? string.Empty);
			if (extraInfo != null) {
				foreach (var extra in extraInfo) {
					scope.SetExtra (extra.Key, extra.Value);
				}
			}
		}

		public override void LogException (string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
		{
			SentrySdk.CaptureException (ex, scope => Describe (scope, tag, extraInfo));
			if (sendNow) {
				Flush ();
			}
		}

		public override void LogExceptionSync (string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
		{
			LogException (tag, ex, sendNow, extraInfo);
		}

		public override void LogMessage (string tag, string message, Dictionary<string, string> extraInfo = null)
		{
			SentrySdk.CaptureMessage (message, scope => Describe (scope, tag, extraInfo));
		}

		public override void Flush ()
		{
			SentrySdk.Flush (TimeSpan.FromSeconds (2));
		}
	}
}
