using ValvoLin.Utilities.Configuration;
using System.IO;
using Android.OS;
using Android.App;
using ValvoLin.Utilities.Services;
using Android.Util;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	public class ConfigLoader:IConfigLoader{

		string path;



		public ConfigLoader (string path)
		{
			this.path = path;
		}

		/// <summary>
		/// Only the file name of path is used. The file is read from the app's bundled assets under
		/// that name.
		/// </summary>
		public Torritix.PrintStand.Mobile.Domain.TorritixConfiguration LoadConfig ()
		{
			var stream= Application.Context.Assets.Open(Path.GetFileName(path));

			return   LANDATECConfiguration<TorritixConfiguration>.Load(stream);
		}
	}
}
