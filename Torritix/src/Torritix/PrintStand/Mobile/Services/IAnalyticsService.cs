using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Usage analytics (tracked events).
	/// </summary>
	public interface IAnalyticsService : IService
	{
		Task TrackItem (string eventName, Dictionary<string, object> properties);
		Task TrackIssue (string eventName, Issue issue, Dictionary<string, object> properties);
		void Initialize (object context);
	}
}
