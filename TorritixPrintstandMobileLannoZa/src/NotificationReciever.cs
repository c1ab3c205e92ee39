using System;
using Android.Content;
using Android.Support.V4.Content;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class NotificationReciever : BroadcastReceiver
	{
        public NotificationReciever()
        {
        }
        
        /// <summary>
        /// Raised for each broadcast received; stays silent when nothing is subscribed.
        /// </summary>
        public event Action<Context, Intent> Receive;
       
        public override void OnReceive(Context context, Intent intent)
        {
            // Unfortunatelly android does not do a good job of finalizing the local broadcast reciever and as a result, OnReceive can fire 
            // after the activity is destroyed. To work around this, just look for a handler before trying to send the event.
            if (this.Receive != null)
            {
                this.Receive(context, intent);
            }
        }
	}
}
