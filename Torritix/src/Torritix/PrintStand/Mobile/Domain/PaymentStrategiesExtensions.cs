namespace Torritix.PrintStand.Mobile.Domain
{
	public static class PaymentStrategiesExtensions
	{
		/// <summary>
		/// True for the strategies that give the items of a period: timed, plain and free
		/// subscriptions.
		/// </summary>
		public static bool IsSubscription (this PaymentStrategies strategy)
		{
			return strategy == PaymentStrategies.Subscription
				|| strategy == PaymentStrategies.TimeBasedSubscription
				|| strategy == PaymentStrategies.FreeSubscription;
		}
	}
}
