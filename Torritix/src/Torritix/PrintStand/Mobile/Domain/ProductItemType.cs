namespace Torritix.PrintStand.Mobile.Domain
{
	public enum ProductItemType
	{
		Issue,
		ISSUE = Issue,
		Title,
		IssueCollection,
	}
}
