namespace Torritix.PrintStand.Mobile.Domain
{
	public enum PaymentStrategies
	{
		SingleItem,
		PackOfItems,
		TimeBasedSubscription,
		Subscription,
		SUBSCRIPTION = Subscription,
		FreeSubscription,
		Free,
	}
}
