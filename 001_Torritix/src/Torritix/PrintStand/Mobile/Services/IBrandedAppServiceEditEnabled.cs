using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A branded app service whose app and publisher can be stored.
	/// </summary>
	public interface IBrandedAppServiceEditEnabled : IBrandedAppService
	{
		new Publisher Publisher { get; set; }
		new BrandedApp App { get; set; }
	}
}
