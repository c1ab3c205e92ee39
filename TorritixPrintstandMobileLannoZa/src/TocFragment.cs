/*
 * Lists an issue's table of contents in a ListView sized to the screen. The model comes either
 * from the constructor or, when the fragment is recreated without one, is rebuilt through
 * ViewModelFactory. It is rebuilt from the issue id, selected entry and dialog flag stored in the
 * arguments. Outside dialog mode, a row click moves the selection and stores its id in the model.
 * Thumbnail downloads from Factory.CDN for this issue reload the matching visible rows on the UI
 * thread, and the handlers attached in OnCreateView are removed in OnDestroy.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Torritix.PrintStand.Mobile.ViewModels;
using Torritix.PrintStand.Mobile.Domain;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Torritix.Printstand.Mobile.LannoZa.Utils;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views.Animations;
using Torritix.PrintStand.Mobile.Services;
using System.ComponentModel;

namespace Torritix.Printstand.Mobile.LannoZa
{
    public class TocFragment : BaseFragment
    {
        /// <summary>
        /// The width for tablets and landscape phones before conversion by
        /// UIExtensions.ConvertToPixels.
        /// </summary>
        int FRAGMENT_WIDTH = 400;
        private const string ISSUE_ID = "ISSUE_ID";
        private const string SELECTED_TOC = "SELECTED_TOC";
        private const string IS_DIALOG = "IS_DIALOG";

        TableOfContentsViewModel model;

        ListView lvTocList;

        public TocFragment()
        {
        }

        public TocFragment(TableOfContentsViewModel model)
        {
            this.Model = model;
        }

        public TableOfContentsViewModel Model
        {
            get
            {
                if (model == null)
                {
                    // Covers the parameterless constructor path, where only Arguments survive.
                    model = ConstructModelFromArguments();
                }
                return model;
            }
            private set
            {
                model = value;
            }
        }
        
        /// <summary>
        /// Arguments hold just what ConstructModelFromArguments needs to rebuild the model.
        /// </summary>
        public static TocFragment Create(TableOfContentsViewModel model)
        {
            TocFragment fragment = new TocFragment(model);
            Bundle bundle = new Bundle();
            bundle.PutInt(TocFragment.ISSUE_ID, model.Issue.Id);
            bundle.PutString(TocFragment.SELECTED_TOC, model.SelectedToc);
            bundle.PutBoolean(TocFragment.IS_DIALOG, model.ShowAsDialog);
            fragment.Arguments = bundle;

            return fragment;
        }

        TableOfContentsViewModel ConstructModelFromArguments()
        {
            int issueId = Arguments.GetInt(TocFragment.ISSUE_ID);
            string selectedToc = Arguments.GetString(TocFragment.SELECTED_TOC);
            bool isDialog = Arguments.GetBoolean(TocFragment.IS_DIALOG);
            
            return ViewModelFactory.TableOfContentsViewModel(issueId, isDialog, selectedToc);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void OnResume()
        {
            base.OnResume();
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Reads the field, so a model must exist by now. The value is written under the same
            // key that Arguments use.
            outState.PutString(TocFragment.SELECTED_TOC, model.SelectedToc);
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.TocFragment, container, false);
            lvTocList = view.FindViewById<ListView>(Resource.Id.tocFragmentListView);
            lvTocList.Adapter = new TocAdapter(this.Activity, this.Model);
			// Removing the handler before adding it keeps a single subscription even when the view
			// is created more than once.
			Factory.CDN.DownloadIssueThumbnailFinished -= OnImageDownloadFinished;
			Factory.CDN.DownloadIssueThumbnailFinished += OnImageDownloadFinished;

            var posts = this.Model.TocList;
            if (!Model.ShowAsDialog)
            {
                // In dialog mode rows are not selectable.
                lvTocList.ItemClick += HandleItemClick;
            }

            ApplayLayoutStyle(view);
            DisableClickEvents(view);

            return view;
        }

        void DisableClickEvents(View view)
        {
            var mainContainerLayout = view.FindViewById<LinearLayout>(Resource.Id.tocFragMainContainer);
            // An empty handler still makes the container clickable, so taps on it are consumed
            // instead of reaching views underneath.
            mainContainerLayout.Click += (sender, e) =>
            {
                // Disable down events;
            };
        }

        void ApplayLayoutStyle(View view)
        {
            var mainContainerLayout = view.FindViewById<LinearLayout>(Resource.Id.tocFragMainContainer);

			lvTocList.Divider = new ColorDrawable(Model.Style.GridLineColor.toAndroidColor());
            // The divider is 1 unit converted by UIHelpers.ConvertInPixels and colored from the
            // model's style.
            lvTocList.DividerHeight = UIHelpers.ConvertInPixels(1, this.Activity);
            AdjuseMenuSize(view);
        }

        /// <summary>
        /// Re-applies the width to the current view. It does nothing before the view exists or when
        /// the container id is not found.
        /// </summary>
        public void AdjuseMenuSize()
        {
            AdjuseMenuSize(this.View);
        }

        void AdjuseMenuSize(View view)
        {
            if (view != null)
            {
                var mainContainerLayout = view.FindViewById<LinearLayout>(Resource.Id.tocFragMainContainer);
                if (mainContainerLayout != null)
                {
                    int fragSize = GetFragmentSize();
                    mainContainerLayout.LayoutParameters = new LinearLayout.LayoutParams(fragSize, LinearLayout.LayoutParams.MatchParent);
                }
            }
        }

        public int GetFragmentSize()
        {
            return GetFragmentSize(this.Activity);
        }

        public int GetFragmentSize(Activity context)
        {
            var isLandscape = context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape;
            var isPhone = context.IsPhone();

            int fragSize;
            // Dialog mode fills the parent. Otherwise tablets and landscape phones get
            // FRAGMENT_WIDTH converted by UIExtensions.ConvertToPixels, and portrait phones get
            // the full display width.
            if (this.Model.ShowAsDialog)
            {
                fragSize = LinearLayout.LayoutParams.MatchParent;
            }
            else
            {
                fragSize = !isPhone || isLandscape ? UIExtensions.ConvertToPixels(context, FRAGMENT_WIDTH) : context.WindowManager.DefaultDisplay.Width;
            }
            return fragSize;
        }

        /// <summary>
        /// Only visible rows are checked for the old selection. The clicked row is marked, and its
        /// id, taken from TocList at the clicked position, becomes Model.SelectedToc.
        /// </summary>
        void HandleItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            var adapter = lvTocList.Adapter as TocAdapter;
            var currentSelectedItem = GetSelectedItem();
            if (currentSelectedItem != null)
            {
                currentSelectedItem.IsSelected = false;
                currentSelectedItem.SetStyle();
            }

            var newSelectedItem = e.View as TocListItem;
            if (newSelectedItem != null)
            {
                Model.SelectedToc = Model.TocList[e.Position].Id;
                newSelectedItem.IsSelected = true;
                newSelectedItem.SetStyle();
            }
        }


        #region helper functions

        /// <summary>
        /// Scans only rows currently attached to the ListView, so a selected row scrolled out of
        /// view is not found and null is returned.
        /// </summary>
        TocListItem GetSelectedItem()
        {
            int childCount = lvTocList.ChildCount;

            for (int i = 0; i < childCount; i++)
            {
                var item = lvTocList.GetChildAt(i) as TocListItem;
                if (item != null && item.IsSelected)
                {
                    return item;
                }
            }
            return null;
        }

        void RefreshImagesForPage(int page)
        {
            int childCount = lvTocList.ChildCount;

            for (int i = 0; i < childCount; i++)
            {
                var item = lvTocList.GetChildAt(i) as TocListItem;
                // Rows whose PageNumber equals the downloaded index reload their image; other rows
                // are left alone.
                if (item.model != null && item.model.PageNumber == page)
                {
                    item.ReloadImage();
                }
            }
        }

        private void OnImageDownloadFinished(object sender, AsyncCompletedEventArgs e)
        {
            var token = e.UserState as IssueCDNToken;
            // Accepts only successful, uncancelled thumbnail downloads whose token issue equals
            // this fragment's issue under ==. The refresh is posted to the UI thread before it
            // touches the list's views.
            if (token != null && !e.Cancelled && e.Error == null && token.Issue != null
                && token.ItemType == IssueFileItemTypes.Thumbnail && token.Issue == model.Issue)
            {
                Activity.RunOnUiThread(() =>
                {
                    RefreshImagesForPage(token.Index);
                });
            }
        }

		public void RefreshData()
		{
			// Makes the adapter re-read the model so the list shows changed data.
			var adapter = lvTocList.Adapter as TocAdapter;
			if (adapter != null)
			{
				adapter.NotifyDataSetChanged();
			}
		}

        public override void OnDestroy()
        {
            if (lvTocList != null)
            {
                lvTocList.ItemClick -= HandleItemClick;
            }
			// Matches the subscription in OnCreateView so the CDN stops calling this fragment once
			// it is destroyed.
			Factory.CDN.DownloadIssueThumbnailFinished -= OnImageDownloadFinished;
			
			base.OnDestroy();
        }
        #endregion
    }
}
