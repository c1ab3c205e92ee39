namespace Torritix.PrintStand.Mobile.Domain
{
	public enum SearchBarScopeType
	{
		All,
		Titles,
		Notes,
	}
}
