using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A users service that remembers the last login, for logging in again.
	/// </summary>
	public interface IUsersAutoLoginEnabled : IUsersService
	{
		LoginLogItem GetLastLoginUser ();
	}
}
