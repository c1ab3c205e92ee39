/*
 * Event data holding an exception; setting Throw to true throws the stored exception, and setting
 * it false does nothing.
 */
using System;

namespace Torritix.PrintStand.Mobile.Services
{
    public class ErrorEventArgs:EventArgs
    {
        public ErrorEventArgs()
        {

        }

        public Exception ex { get; set; }

        public bool Throw {
            set {
                if (value)
                {
                    throw ex;
                }
            }
        }
    }
}
