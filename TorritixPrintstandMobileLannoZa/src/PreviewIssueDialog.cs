/*
 * Shows an issue's preview pages in a full-screen dialog. A ViewPager's adapter creates one
 * PreviewPageFragment per preview page, a dot indicator stays in step with the pager, and a close
 * button pops the dialog through AppRouter. The dialog and the adapter share the
 * PreviewIssueViewModel taken from AppRouter.Current. The adapter writes the requested page into
 * that model just before each page fragment copies it into its arguments.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;
using Torritix.Printstand.Mobile.LannoZa.Utils;

namespace Torritix.Printstand.Mobile.LannoZa
{
    [Android.App.Activity(Label = "PreviewFragment")]
    public class PreviewIssueDialog : BaseDialogFragment
    {
        PreviewIssueViewModel model;
        PageIndicator pageIndicator;
        public PreviewIssueDialog() : base()
        {

        }
        public PreviewIssueDialog(FragmentActivity context) : base(context)
        {
            
        }

        /// <summary>
        /// Resolved lazily from the router's current view model. It stays null if that view model
        /// is of another type.
        /// </summary>
        public PreviewIssueViewModel Model {
            get {
                if (model == null)
                {
                    model = AppRouter.Current.ViewModel as PreviewIssueViewModel;
                }
                return model;
            }
        }

        public static PreviewIssueDialog Create(FragmentActivity context)
        {
            var dialog = new PreviewIssueDialog(context);
            dialog.SetStyle(Android.Support.V4.App.DialogFragment.StyleNormal, 16973829);

            return dialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View view = inflater.Inflate(Resource.Layout.PreviewIssueFragment, container, false);
            ViewPager pager = view.FindViewById<ViewPager>(Resource.Id.pager);
            LinearLayout pageIndexContainer = view.FindViewById<LinearLayout>(Resource.Id.page_indicator_container);

            var topBarContainer = view.FindViewById<RelativeLayout>(Resource.Id.topview_container);
            // Keeps the top bar, which holds the close button, drawn above the pager that shares
            // its RelativeLayout.
            topBarContainer.BringToFront();

            var closeButton = view.FindViewById<Button>(Resource.Id.close_dialog_button);
            closeButton.Click += (sender, e) =>
            {
                AppRouter.Pop(this);
            };

            var adapter = new PreviewIssueAdapter(this, Model);
            pager.Adapter = adapter;
            pager.SetCurrentItem(0, true);

            pageIndicator = new PageIndicator(pageIndexContainer);
            // Creates one dot per preview page; PageSelected then moves the highlight to
            // e.Position.
            pageIndicator.TotalItems = Model.Issue.PreviewPages.Count;
            pager.PageSelected += (sender, e) =>
            {
                pageIndicator.SelectedItem = e.Position;
            };

            return view;
        }
    }

    public class PreviewIssueAdapter : FragmentStatePagerAdapter
    {
        public PreviewIssueViewModel model;

        /// <summary>
        /// Uses the dialog's child fragment manager, so the page fragments live inside the dialog.
        /// </summary>
        public PreviewIssueAdapter(Android.Support.V4.App.DialogFragment context, PreviewIssueViewModel model) : base(context.ChildFragmentManager)
        {
            this.model = model;
        }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            // The order matters here. CurrentPage must hold this position's page before Create
            // reads it into the fragment's arguments, because one model is shared by all
            // positions.
            model.CurrentPage = model.Issue.PreviewPages[position];
            return PreviewPageFragment.Create(model);
        }

        public override int Count
        {
            get
            {
                return model.Issue.PreviewPages.Count;
            }
        }
    }

}
