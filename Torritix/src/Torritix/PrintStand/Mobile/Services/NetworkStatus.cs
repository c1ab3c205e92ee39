namespace Torritix.PrintStand.Mobile.Services
{
	public enum NetworkStatus
	{
		NotReachable,
		ReachableViaWiFiNetwork,
		ReachableViaCarrierDataNetwork,
	}
}
