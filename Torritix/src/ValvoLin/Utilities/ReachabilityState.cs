namespace ValvoLin.Utilities
{
	public enum ReachabilityState
	{
		Online,
		Offline,
	}
}
