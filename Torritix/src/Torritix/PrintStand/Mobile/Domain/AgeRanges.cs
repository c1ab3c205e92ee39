namespace Torritix.PrintStand.Mobile.Domain
{
	public enum AgeRanges
	{
		None,
		Under_18,
		From19To25,
		From26To35,
		From36To45,
		From46To55,
		From56To65,
		From66To75,
		Over75,
	}
}
