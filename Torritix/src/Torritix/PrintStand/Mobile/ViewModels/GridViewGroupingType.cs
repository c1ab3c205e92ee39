namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// How an issue grid splits its items into sections.
	/// </summary>
	public enum GridViewGroupingType
	{
		None,
		Publication,
		DownloadStatus,
		Year,
		ByThree
	}
}
