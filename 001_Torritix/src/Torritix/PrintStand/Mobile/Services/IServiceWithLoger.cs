using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities.Logers;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A service that logs through a loger it is given.
	/// </summary>
	public interface IServiceWithLoger
	{
		ILoger Loger { get; set; }
	}
}
