/*
 * Event data for a menu item about to be invoked. It carries the selected item and an Accept flag
 * that handlers can set.
 */
using System;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;
using static Torritix.PrintStand.Mobile.Services.Utils.FactoryFacade;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.ViewModels
{
    public class OptionsMenuBeforeInvokeEventArgs : EventArgs
    {
        /// <summary>
        /// Starts false, so Accept stays off unless a handler sets it.
        /// </summary>
        bool accept;

        public OptionsMenuBeforeInvokeEventArgs(OptionMenuItemViewModel item)
        {
            this.SelectedItem = item;
        }

        public OptionMenuItemViewModel SelectedItem {get; private set;}

        public bool Accept
        {
            get
            {
                return accept;
            }
            set
            {
                accept = value;
            }
        }
    }
}
