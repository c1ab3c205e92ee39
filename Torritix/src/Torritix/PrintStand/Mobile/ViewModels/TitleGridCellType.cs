namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// Size of the cells of the titles list.
	/// </summary>
	public enum TitleGridCellType
	{
		Small,
		Medium,
		Large,
		Big = Large
	}
}
