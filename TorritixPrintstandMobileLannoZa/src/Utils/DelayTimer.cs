/*
 * Wraps an Action as a Java TimerTask; Run executes it on the timer's background thread, so UI
 * work must be posted to the UI thread.
 */
namespace Torritix.Printstand.Mobile.LannoZa.Utils
{
    using System;

    public class DelayTimer : Java.Util.TimerTask
    {
        private Action action;

        public DelayTimer(Action action)
        {
            this.action = action;
        }

        public override void Run()
        {
            this.action();
        }
    }
}
