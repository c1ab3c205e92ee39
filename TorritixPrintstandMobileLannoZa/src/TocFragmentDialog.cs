/*
 * Shows the table of contents full screen by hosting a TocFragment as a child tagged
 * TocFragmentInDialog. The dialog takes its TableOfContentsViewModel from AppRouter.Current, hands
 * it to the child, and refreshes the child's list whenever the model raises a TocList property
 * change. On phones the container's margins are zeroed so it fills the screen. The close button
 * pops the dialog through AppRouter, and OnDestroy unsubscribes and disposes the model.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;
using Torritix.Printstand.Mobile.LannoZa.Utils;
using System;
using System.ComponentModel;

namespace Torritix.Printstand.Mobile.LannoZa
{
    public class TocFragmentDialog : BaseDialogFragment
    {
        TableOfContentsViewModel model;
        public TocFragmentDialog() : base()
        {
            this.RetainInstance = false;
        }
        public TocFragmentDialog(FragmentActivity context) : base(context)
        {
            this.RetainInstance = false;
        }

        public TableOfContentsViewModel Model {
            get {
                if (model == null)
                {
                    model = AppRouter.Current.ViewModel as TableOfContentsViewModel;
                }
                return model;
            }
        }

        public static TocFragmentDialog Create(FragmentActivity context)
        {
            var dialog = new TocFragmentDialog(context);
            dialog.SetStyle(Android.Support.V4.App.DialogFragment.StyleNormal, 16973829);

            return dialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View view = inflater.Inflate(Resource.Layout.TocFragmentDialog, container, false);

            if (this.Activity.IsPhone())
            {
                LinearLayout mainFragContainer = view.FindViewById<LinearLayout>(Resource.Id.tocFragmentDialogMainContainer);
                // The container's layout parameters must be RelativeLayout ones for this cast to
                // yield an object.
                RelativeLayout.LayoutParams mainViewLayoutParams = mainFragContainer.LayoutParameters as RelativeLayout.LayoutParams;
                mainViewLayoutParams.LeftMargin = 0;
                mainViewLayoutParams.RightMargin = 0;
                mainViewLayoutParams.BottomMargin = 0;
                mainViewLayoutParams.TopMargin = 0;

                mainFragContainer.LayoutParameters = mainViewLayoutParams;
            }

            Button closeButton = view.FindViewById<Button>(Resource.Id.close_dialog_button);
            closeButton.Click += (sender, e) => { AppRouter.Pop(this); };

            // A child restored by the fragment manager is found by its tag and reused, so only one
            // TocFragment is added.
            TocFragment fragment = this.ChildFragmentManager.FindFragmentByTag("TocFragmentInDialog") as TocFragment;
            if (fragment == null)
            {
                Android.Support.V4.App.FragmentTransaction transaction = this.ChildFragmentManager.BeginTransaction();
                fragment = TocFragment.Create(Model);
                transaction.Add(Resource.Id.tocFragmentDialogMainContainer, fragment, "TocFragmentInDialog");
                transaction.Show(fragment);
                transaction.Commit();
            }

            // Removing the handler first keeps a single subscription when the view is recreated.
            Model.PropertyChanged -= RepositoryDataChange;
            Model.PropertyChanged += RepositoryDataChange;

            return view;
        }

		public void RepositoryDataChange(object sender, PropertyChangedEventArgs e)
		{
			// Only TocList changes matter; the child re-reads its data through RefreshData.
			if (e.PropertyName == "TocList")
			{
				var fragment = this.ChildFragmentManager.FindFragmentByTag("TocFragmentInDialog") as TocFragment;
				if (fragment != null)
				{
					fragment.RefreshData();
				}
			}
		}

		public override void OnDestroy()
		{
			if (model != null)
			{
				// The dialog disposes the model it obtained. The field is cleared, so a later
				// Model read fetches from the router again.
				model.PropertyChanged -= RepositoryDataChange;
				model.Dispose();
				model = null;
			}

			base.OnDestroy();
		}

		void DismissEventHandler(object Sender, EventArgs args)
        {
            this.Dialog.Dismiss();
        }
    }
}
