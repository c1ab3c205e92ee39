using System;
using Xamarin.InAppBilling;

/// <summary>The test's own call that makes store items owned on a device running in a process of its own: GetIssueTests
/// load this assembly into the device process as a startup hook (DOTNET_STARTUP_HOOKS), and it sets the products named in
/// BILLING_TEST_OWNED owned in the billing stand-in before the app starts.</summary>
public static class StartupHook
{
	public static void Initialize ()
	{
		foreach (var id in (Environment.GetEnvironmentVariable ("BILLING_TEST_OWNED") ?? string.Empty).Split (new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
			BillingHandler.SetOwned (ItemType.Product, new Purchase { ProductId = id.Trim (), OrderId = "standin-order-" + Guid.NewGuid ().ToString ("N"),
				PurchaseToken = "standin-token-" + Guid.NewGuid ().ToString ("N"), PurchaseTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () });
	}
}
