namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// How the reader lays out an issue's pages: one or two at a time, one after another or in a
	/// continuous column, with the cover alone or paired.
	/// </summary>
	public enum PagePresentationModes
	{
		SinglePage = 1,
		SingleContinuousPage = 2,
		Continuous = SingleContinuousPage,
		FacingFacingPages = 3,
		FacingContinuousPages = 4,
		FacingCoverPageFacing = 5,
		FacingCoverPageContinuous = 6,
		FacingCoverContinuous = FacingCoverPageContinuous
	}
}
