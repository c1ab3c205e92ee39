using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;

using Android.Support.V4.App;

using PushSharp.Client;


namespace Torritix.Printstand.Mobile.LannoZa
{
	public class PushNotificationMessage
	{
		public PushNotificationMessage ()
		{
		}

		public string MessageType { get; set; }
		public string MessageContent { get; set; }
		public DateTime ReceiveTime { get; set; }

		public static bool operator == (PushNotificationMessage first, PushNotificationMessage second) 
		{
			// Null compares equal only to null. Arrival times must differ by
			// strictly under one second: 0.9 s apart matches, 1.0 s apart does not.
			if (ReferenceEquals (first, null) || ReferenceEquals (second, null))
				return ReferenceEquals (first, second);
			return !ReferenceEquals (second, null) && !ReferenceEquals (first, null) && first.MessageType == second.MessageType && first.MessageContent == second.MessageContent &&
				Math.Abs ((first.ReceiveTime - second.ReceiveTime).TotalSeconds) < 1;
		}

		public static bool operator != (PushNotificationMessage first, PushNotificationMessage second) 
		{
			return !(first == second);
		}
	}
		
}
