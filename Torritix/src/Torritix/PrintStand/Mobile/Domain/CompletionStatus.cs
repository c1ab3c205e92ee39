namespace Torritix.PrintStand.Mobile.Domain
{
	public enum CompletionStatus
	{
		Succeed,
		Error,
	}
}
