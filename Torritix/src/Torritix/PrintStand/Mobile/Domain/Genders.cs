namespace Torritix.PrintStand.Mobile.Domain
{
	public enum Genders
	{
		None,
		Male,
		Female,
	}
}
