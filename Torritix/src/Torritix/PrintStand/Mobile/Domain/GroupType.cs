namespace Torritix.PrintStand.Mobile.Domain
{
	public enum GroupType
	{
		Flat,
		Title,
		Date,
	}
}
