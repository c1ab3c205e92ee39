namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// The name is sent in service paths, e.g. ".../platform/Android".
	/// </summary>
	public enum PlatformType
	{
		Android,
	}
}
