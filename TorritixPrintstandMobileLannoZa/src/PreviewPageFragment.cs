/*
 * Displays one preview page as a bitmap loaded from a local file. Each fragment works on its own
 * clone of the router's PreviewIssueViewModel, with CurrentPage taken from its arguments. OnResume
 * subscribes to the model's download event and either decodes the existing file or shows a spinner
 * until FileDownloaded supplies a path on the UI thread. OnPause unsubscribes, detaches the view
 * and recycles the bitmap.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.ViewModels;
using System;
using Android.Graphics;
using Android.Content;
using System.IO;
using System.ComponentModel;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class PreviewPageFragment : BaseFragment
    {
		PreviewIssueViewModel model;

        private const string ISSUE_ID = "ISSUE_ID";
        private const string PAGE = "PAGE";
        
        IServiceFactory factory;

		PreviewIssueViewModel Model
		{
			get
			{
				if (model == null)
				{
					// Cloning keeps this page's CurrentPage separate from the shared model that
					// the pager adapter keeps rewriting.
					model = (AppRouter.Current.ViewModel as PreviewIssueViewModel).Clone();
					model.CurrentPage = Arguments.GetInt(PAGE);
				}
				return model;
			}
		}

        public PreviewPageFragment() : base()
        {
			this.RetainInstance = false;
        }

        public static PreviewPageFragment Create(PreviewIssueViewModel model)
        {
			var frag = new PreviewPageFragment();
			var bundle = new Bundle();
			bundle.PutInt(PreviewPageFragment.ISSUE_ID, model.Issue.Id);
			bundle.PutInt(PreviewPageFragment.PAGE, model.CurrentPage);
			frag.Arguments = bundle;

            return frag;
        }


        public override void OnPause()
        {
            base.OnPause();
			Model.FileDownloadedEventHandler -= FileDownloaded;
			// Detaching the bitmap before Recycle keeps the ImageView from drawing a recycled
			// bitmap. Recycle releases the pixel memory now rather than waiting for collection.
			imageView.SetImageBitmap(null);
			imageView = null;
			if (image != null)
			{
				image.Recycle();
				image = null;
			}
        }

		public void FileDownloaded(object sender, AsyncCompletedEventArgs args)
		{
			Activity.RunOnUiThread(() =>
			{
				LoadImageFromFile(args.UserState as string);
			});
		}

        public override void OnResume()
        {
            base.OnResume();
			Model.FileDownloadedEventHandler += FileDownloaded;

			imageView = View.FindViewById<ImageView>(Resource.Id.page_image_view);
			progress = View.FindViewById<ProgressBar>(Resource.Id.pageLoadingProgressBar);

			// Reads the field directly; it is already set because OnCreateView read Model earlier
			// in the lifecycle.
			var filePath = model.GetLocalFilePathOrSyncIfNeeded();
            if (System.IO.File.Exists(filePath))
            {
				LoadImageFromFile(filePath);
            }
            else
            {
				progress.Visibility = ViewStates.Visible;
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

		ImageView imageView;
		Bitmap image;
		ProgressBar progress;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.PreviewPageFragment, container, false);
			imageView = (ImageView)view.FindViewById(Resource.Id.page_image_view);

			// Called here to start a sync early; the returned path is discarded and read again in
			// OnResume.
			Model.GetLocalFilePathOrSyncIfNeeded();

            return view;
        }

		private void LoadImageFromFile(string filePath)
        {
            try
            {
				image = DecodeFile(filePath);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // Forces a collection so memory from released bitmaps can be reclaimed before a
                // single retry. A second failure is only logged and leaves image unchanged.
                GC.Collect();

				try
				{
					image = DecodeFile(filePath);
				}
				catch (Exception retryException)
				{
					Console.WriteLine(retryException.Message);
				}
			}

			// imageView is null after OnPause, so a download that finishes while paused does not
			// touch the view. The spinner is hidden only once a bitmap is shown.
			if (imageView != null && image != null)
			{
				imageView.SetImageBitmap(image);
				progress.Visibility = ViewStates.Gone;
			}
		}

		private Bitmap DecodeFile(string filePath)
		{
			return BitmapFactory.DecodeFile(filePath);
		}
    }
}
