using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A service that sends the user's session token.
	/// </summary>
	public interface IAuthorisationEnabled
	{
		string AuthorisationToken { get; }
	}
}
