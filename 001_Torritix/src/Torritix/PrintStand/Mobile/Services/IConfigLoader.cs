using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Reads the app's configuration.
	/// </summary>
	public interface IConfigLoader
	{
		TorritixConfiguration LoadConfig ();
	}
}
