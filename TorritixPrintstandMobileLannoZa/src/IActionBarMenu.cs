/*
 * Contract for an action bar options menu. It is set up from an Android IMenu and a router through
 * Initialize. Callers then supply share text and an optional image path, set the search text, and
 * attach handlers for search submit and search close.
 */
using System;
using Android.Views;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;
using Android.Support.V7.Widget;

namespace Torritix.Printstand.Mobile.LannoZa
{
    public interface IActionBarMenu
    {
        OptionsMenuViewModel OptionMenuVM { get; }

        void Initialize(IMenu menu, IRouter router);

        void SetShareContent(string shareText, string shareImageFilePath = null);

        void SetSearchAction(Action<object, SearchView.QueryTextSubmitEventArgs> action);

        void SetSearchText(string search);

        void SetCloseSearchAction(Action<object, SearchView.CloseEventArgs> action);
    }
}
