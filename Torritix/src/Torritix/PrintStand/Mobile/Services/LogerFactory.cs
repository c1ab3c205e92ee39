using System;
using ValvoLin.Utilities.Configuration;
using ValvoLin.Utilities.Logers;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Logers;
using System.IO;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Turns the loger code from configuration into a loger instance.
	/// </summary>
	public class LogerFactory:ILogerFactory
	{
		static ILogerFactory instance;

		public LogerFactory ()
		{
		}

		public static ILogerFactory Instance{
			get{
				if(instance==null)
				{
					instance=new LogerFactory();
				}
				return instance;
			}
		}

		public ILoger CreateLoger (string logerCode,  params MethodParameterSetting[] parameters )
		{
			switch (logerCode) 
			{
				case "console":
				return new AndroidConsoleLoger();
				case "jsonfile":

				// Needs at least one parameter, or indexing throws. A bare file name with no
				// directory goes under the storage root, for example "logging.log" becomes
				// "<root>/logging.log".
				var fileName = parameters[0].Value;
				if(string.IsNullOrEmpty(Path.GetDirectoryName(fileName)))
				{
					fileName = Path.Combine(ServiceFactory.Instance.Storage.StorageRootPath,parameters[0].Value);
				}
				return new JsonFileLoger(fileName, null);
				case "remote":
				return new RemoteServiceLoger();
				// "json2remote" and unknown codes throw NotImplementedException.
				case "json2remote":
				throw new NotImplementedException();
			case "sentry":
				// The DSN comes from configuration through the factory singleton.
				var config = ServiceFactory.Instance.Configuration.GetConfig();
				var context = TorritixApp.Context;
				return new SentryLoger(ServiceFactory.Instance,context,config.SentryDSN);
				default:
				throw new NotImplementedException();
			}
		}
	}
}
