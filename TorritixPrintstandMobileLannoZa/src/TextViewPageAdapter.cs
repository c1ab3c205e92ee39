/*
 * Pages through the text-view pages of an issue, one TextViewPageFragment each. Position n shows
 * page TextViewIncludedPages[n]; for example, with [3, 5, 9], position 1 loads page 5. Before a
 * fragment is used, the shared model's Url is set to that page's HTML address and the model is
 * handed to the fragment. Each fragment's error and tap callbacks are relayed to the adapter's
 * WebPageError and OnTapEvent.
 */
namespace Torritix.Printstand.Mobile.LannoZa
{
    using System;
    using Android.OS;
    using Android.Support.V4.App;
    using Java.Lang;
    using Torritix.PrintStand.Mobile.Services.Utils;
    using Torritix.PrintStand.Mobile.ViewModels;

    public class TextViewPageAdapter : FragmentStatePagerAdapter
    {
        public TextViewPageModel model = null;

        public TextViewPageAdapter(BaseFragmentActivity context, TextViewPageModel model)
            : base(context.SupportFragmentManager)
        {
            this.model = model;
        }

        public event EventHandler<WepPageErrorArgs> WebPageError;

        public event EventHandler<System.EventArgs> OnTapEvent;

        public override Fragment GetItem(int position)
        {
            Java.Lang.Object item = this.CreateItem(position);

            return (TextViewPageFragment)item;
        }

        public override Java.Lang.Object InstantiateItem(Android.Views.ViewGroup container, int position)
        {            
            Java.Lang.Object item = base.InstantiateItem(container, position);

            // Fragments restored from saved state come back through InstantiateItem without
            // passing through GetItem, so the model and the callbacks are set again here for every
            // instance.
            if(item is TextViewPageFragment)
            {
                TextViewPageFragment fragment = item as TextViewPageFragment;
                int index = model.Issue.TextViewIncludedPages[position];
                
                model.Url = FactoryFacade.Factory.CDN.GetPageHtmlUrl(model.Issue, index);

                fragment.SetModel(model);

                fragment.OnError(p =>
                {
                    // The events are raised without a null check, so handlers must be attached
                    // before any page loads.
                    this.WebPageError(this, p);
                }).OnTapEvent(p =>
                {
                    OnTapEvent(this, p);
                });
            }
             
            return item;
        }
        
        public override int Count
        {
            get
            {
                // A null list of included pages gives an empty pager.
                return (this.model.Issue.TextViewIncludedPages != null) ? this.model.Issue.TextViewIncludedPages.Count : 0;
            }
        }

        private Java.Lang.Object CreateItem(int position)
        {
            TextViewPageFragment f = new TextViewPageFragment().OnError(p =>
                {
                    this.WebPageError(this, p);
                }).OnTapEvent(p =>
                {
                    OnTapEvent(this, p);
                  });
            return f;
        }
    }
}
