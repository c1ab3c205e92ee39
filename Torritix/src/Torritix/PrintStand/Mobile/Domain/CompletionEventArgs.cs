/*
 * Carries the outcome of a finished operation to event handlers as a status plus an optional list
 * of error messages, which stays null when omitted.
 */
using System;
using System.Collections.Generic;

namespace Torritix.PrintStand.Mobile.Domain
{
    public class CompletionEventArgs : EventArgs
    {
        public CompletionEventArgs(CompletionStatus status, List<string> errorMessages = null)
        {
            Status = status;
            ErrorMessages = errorMessages;
        }

        public CompletionStatus Status { get; set; }
        public List<string> ErrorMessages { get; set; }
    }
}
