namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Values of a push message's type: a message from the publisher, or a new issue whose id is
	/// the message's value.
	/// </summary>
	public static class PushNotificationMessageType
	{
		public const string PublisherMessage = "PublisherMessage";
		public const string IssuePublished = "IssuePublished";
	}
}
