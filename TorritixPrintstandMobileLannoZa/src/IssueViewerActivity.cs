/*
 * An Android activity shows one issue's PDF in a viewer control, with a thumbnail slider, a
 * table-of-contents slider, a bookmark button, a text-view button, and handling for video, web,
 * mail and page links. OnCreate builds these in a fixed order: the PDF control first, then the
 * view model binding, then the sliders, events and phone layout. Each caller passes itself, or the
 * TOC event args, as the first argument of model.ChangePage. PropertyChange compares its sender
 * with those same objects to decide which views to update and whether to hide the menus.
 * VideoPlayer is created on first use and plays a local file, or a URL when online, in an overlay
 * from the activity layout. TorriTixMediaController turns the back key into a close action.
 */
using System;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Torritix.PrintStand.Mobile.ViewModels;
using System.ComponentModel;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Domain.Annotations;
using Android.Widget;
using Android.Views;
using Torritix.PrintStand.Mobile.Controls;
using Android.App.Usage;
using Android.Util;
using Android.Webkit;
using Torritix.Printstand.Mobile.LannoZa.Adapters;
using spts = ValvoLin.Utilities.Services;
using System.IO;
using Torritix.PrintStand.Mobile;
using System.Threading.Tasks;
using Android.Support.V4.App;
using Torritix.Printstand.Mobile.LannoZa.Fragments;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Content;
using static Android.Views.View;
using Torritix.PrintStand.Mobile.Services;
using System.Runtime;
using Android.Net;

namespace Torritix.Printstand.Mobile.LannoZa
{
    /// <summary>
    /// The ConfigurationChanges flags keep rotation and keyboard changes from recreating the
    /// activity, so the PDF control and model survive and OnConfigurationChanged relayouts them
    /// instead.
    /// </summary>
    [Activity(Label = "IssueViewerActivity", Theme = "@style/TorriTix.Theme.Light.Pdf", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class IssueViewerActivity : BaseActionBarActivity, IMWNavigationPage
    {

        /// <summary>
        /// Created in InitializePdf and added to the layout, so it must exist before SetModel binds
        /// the model to it.
        /// </summary>
        private MWPdfViewCtrl pdfViewControl;
        private PdfViewModel model;
        private PaintCodeButton buttonTextView;
        /// <summary>
        /// Assigned only in OnCreateOptionsMenu, from the bookmark menu item's action view.
        /// </summary>
        private ImageView bookmarkButton;
        private ThumbnailsSlider thumbsScroller;
        private TocSlider tocSlider;
        /// <summary>
        /// A single drawable reused for the bookmark button, whose IsSelected follows
        /// model.HasBookmarkOnPage.
        /// </summary>
        private BookmarkDrawable bookmarkIcon;
        public IViewModel NavModel { get; private set; }
        public Screens Screen => Screens.Pdf;
        /// <summary>
        /// Stays null until the VideoPlayer property is first read, which OnBackPressed relies on
        /// to tell whether a video was ever opened.
        /// </summary>
        private VideoPlayer videoPlayer;
        /// <summary>
        /// The layout and menu are assigned in the constructor, so they are already set when
        /// OnCreate runs.
        /// </summary>
        public IssueViewerActivity()
        {
            ActionBarLayout = Resource.Layout.issue_container;
            ActionBarMenu = new PdfViewActionBarMenu(this);
        }
        /// <summary>
        /// Built on first access because the VideoPlayer constructor looks up views with
        /// FindViewById, which needs the content view to be in place.
        /// </summary>
        public VideoPlayer VideoPlayer
        {
            get
            {
                if (videoPlayer == null)
                {
                    videoPlayer = new VideoPlayer(this, this.Factory);
                }
                return videoPlayer;
            }
        }

        protected override int ContentViewId
        {
            get
            {
                return Resource.Layout.pdf_view_fragment;
            }
        }

        /// <summary>
        /// Order matters here: SetModel needs the PDF control, AdjustControls needs both the TOC
        /// slider and the thumbnail adapter, and SetBookmarks needs the model.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Returning after Finish keeps the setup below from running without a PdfViewModel.
            if (CurrentViewModel as PdfViewModel == null)
            { Finish(); return; }
            InitializePdf();
            SetModel();
            SetThumsScoller();
            AttachEvents();
            SetTocSideMenu();
            SetTextView();
            AdjustControls();
            SetBookmarks();
            SetActivitySettings();
        }

        /// <summary>
        /// The action bar starts hidden until the page is tapped, and AdjustNothing keeps the
        /// layout from resizing when the search keyboard opens.
        /// </summary>
        private void SetActivitySettings()
        {
            this.ActionBar.Hide();
            this.Window.SetSoftInputMode(SoftInput.AdjustNothing);
        }

        /// <summary>
        /// Fills the share URL format from configuration with the app code, and uses the issue's
        /// cover item 1 as the share image; it runs from OnCreateOptionsMenu.
        /// </summary>
        void SetShareContent()
        {
            string shareUrlFormat = Factory.Configuration.GetConfig().ShareUrls.ShareAppUrlFormat;
            string url = string.Format(shareUrlFormat, model.Factory.BrandedApps.App.Code);
            string imagePath = Factory.Storage.GetIssueItemPath(model.Issue, IssueFileItemTypes.Cover, 1);
            ActionBarMenu.SetShareContent(url, imagePath);
        }

        /// <summary>
        /// The icon starts from the model's current HasBookmarkOnPage, and the asynchronous update
        /// for the current page is started without being awaited.
        /// </summary>
        private void SetBookmarks()
        {
            bookmarkIcon = new BookmarkDrawable(this, 50);
            bookmarkIcon.BookmarkColor = this.Resources.GetColor(Resource.Color.ThemeAccentColorDark);
            bookmarkIcon.BorderColor = this.Resources.GetColor(Resource.Color.ThemeAccentColorDark);
            bookmarkIcon.IsSelected = model.HasBookmarkOnPage;
            model.UpdateBookmarOnPageAsync(model.CurrentPage);
        }

        /// <summary>
        /// Visibility is set from the model here and refreshed on every CurrentPage change in
        /// PropertyChange.
        /// </summary>
        private void SetTextView()
        {
            buttonTextView = (PaintCodeButton)FindViewById(Resource.Id.btnTextView);
            buttonTextView.Click += btnTextViewClick;
            buttonTextView.Visibility = model.HasTextViewOnPage(model.CurrentPage).ToViewState();
        }

        /// <summary>
        /// Opens the text view only when the device is online, and passes the issue id and current
        /// page; request code 2 is matched again in OnActivityResult.
        /// </summary>
        void btnTextViewClick(object sender, EventArgs e)
        {
            if (model.Factory.Device.IsOnline)
            {
                var intent = new Intent(this, typeof(TextViewActivity));
                intent.PutExtra("IssueId", model.Issue.Id);
                intent.PutExtra("CurrentPage", model.CurrentPage);
                StartActivityForResult(intent, 2);
            }
            else
            {
                var alert = AlertMessage.Create(this, string.Empty, model.Factory.Strings.NO_INTERNET_CONNECTION);
                alert.Start();
            }
        }

        /// <summary>
        /// Only request code 2 with returned data changes the page, using the "page" extra or 1 if
        /// it is missing; the result code is not checked.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == 2 && data != null)
            {
                model.ChangePage(this, data.GetIntExtra("page", 1));
            }
        }

        /// <summary>
        /// The action bar home button serves as the TOC toggle and is hidden when the issue has no
        /// table of contents.
        /// </summary>
        private void SetTocSideMenu()
        {
            tocSlider = new TocSlider(this, this.model.Issue);
            tocSlider.OnTocSliderClosed += OnToggleClosed;
            tocSlider.OnSelectedToc += OnSlectedToc;
            ActionBarHomeButton.TintColor = TocButtonColor;
            ActionBarHomeButton.Visibility = model.Issue.HasTableOfContents.ToViewState();
        }

        /// <summary>
        /// Selecting the page already shown does nothing. The event args are passed as the sender
        /// so PropertyChange can recognise a TOC-driven change.
        /// </summary>
        private void OnSlectedToc(object sender, SelectedTocEventArgs e)
        {
            if (e.Item != null && e.Item.PageNumber != this.model.CurrentPage)
            {
                model.ChangePage(e, e.Item.PageNumber);
            }
        }

        /// <summary>
        /// When the TOC closes, the thumbnails return to the state they had before it opened.
        /// </summary>
        private void OnToggleClosed(object sender, EventArgs e)
        {
            thumbsScroller.Show(thumbsScroller.LastState, false);
            tocSlider.Show(false);
            ToggleTocButtonColor();
        }

        private void ToggleTocButtonColor()
        {
            ActionBarHomeButton.TintColor = TocButtonColor;
            ActionBarHomeButton.Invalidate();
        }

        /// <summary>
        /// Light accent while the TOC slider is visible, dark accent otherwise.
        /// </summary>
        public Color TocButtonColor
        {
            get
            {
                int colorResource = tocSlider.IsVisible ? Resource.Color.ThemeAccentColorLight
                    : Resource.Color.ThemeAccentColorDark;
                return this.Resources.GetColor(colorResource);
            }
        }

        /// <summary>
        /// The slider is a fragment from the layout. It shows a seek bar except on a landscape
        /// phone. On phones, AdjustControls later replaces the ExtraLarge size with Small or
        /// Medium.
        /// </summary>
        private void SetThumsScoller()
        {
            thumbsScroller = (ThumbnailsSlider)this.SupportFragmentManager.FindFragmentById(Resource.Id.pdf_thumbs_scroller);
            
            var adapter = new DocumentThumbnailsAdapter(this, model,ThumbnailsImageSizeType.ExtraLarge);

            adapter.SetImageSize(ThumbnailsImageSizeType.ExtraLarge);

            thumbsScroller.Adapter = adapter;
            thumbsScroller.PageChange += ThumbsScrollerPageChange;
            thumbsScroller.UseSeekBar = !this.IsPhone() || !this.IsLandscape();
            // Init runs before the current page is set on the slider.
            thumbsScroller.Init();
            thumbsScroller.CurrentPage = model.CurrentPage;
        }

        void ThumbsScrollerPageChange(object sender, PageChangeEventArgs e)
        {
            model.ChangePage(thumbsScroller, e.To);
        }

        /// <summary>
        /// The licence is set before the control is constructed.
        /// </summary>
        void InitializePdf()
        {
            MWPdfViewCtrl.SetLicence(this.ApplicationContext);
            pdfViewControl = new MWPdfViewCtrl(this);
            pdfViewControl.Initialize();
            int actionBarColor = this.Resources.GetColor(Resource.Color.ThemeMediaColorDark).ToArgb();
            // For an opaque color, ToHexString gives eight digits including alpha, and
            // Substring(2) drops the alpha: 0xFF336699 becomes "FF336699", then "#336699".
            pdfViewControl.BackgroundColorHex = $"#{Java.Lang.Integer.ToHexString(actionBarColor).ToUpper().Substring(2)}";
            pdfViewControl.PagePresentation = GetPagePresentationMode();
            var layout = FindViewById<LinearLayout>(Resource.Id.pdf_contents);
            layout.AddView(pdfViewControl);
        }

        /// <summary>
        /// The document is loaded before its current page is set, and the model is opened only
        /// after the control is bound.
        /// </summary>
        private void SetModel()
        {
            model = CurrentViewModel as PdfViewModel;
            pdfViewControl.SetModel(model);
            pdfViewControl.LoadDocument();
            pdfViewControl.CurrentPage = model.CurrentPage;
            model.Open();
            ActionBarTitle.Text = model.Issue.Title;
        }

        /// <summary>
        /// The search callbacks are assigned rather than added, so they replace any earlier
        /// handlers.
        /// </summary>
        private void AttachEvents()
        {
            model.PropertyChanged += PropertyChange;
            pdfViewControl.OnPageChanged += OnPageChange;
            pdfViewControl.OnPageTapped += OnPageTapped;
            pdfViewControl.OnLinkAction += OnLinkAction;
            pdfViewControl.OnDocLoaded += OnDocumentSet;
            OnSearchTextChange = (s, e) =>
            {
                pdfViewControl.FindText(e.Query);
            };
            OnCloseSearchMenu = (s, e) =>
            {
                pdfViewControl.ResetSearch();
            };
        }

        /// <summary>
        /// Undoes AttachEvents and the other subscriptions, and waits for the PDF control to save
        /// and dispose before the TOC slider is disposed.
        /// </summary>
        private async Task DetachEvents()
        {
            if (this.model != null) { this.model.PropertyChanged -= this.PropertyChange; }
            OnSearchTextChange = null;
            OnCloseSearchMenu = null;
            if (pdfViewControl != null)
            {
                pdfViewControl.OnPageChanged -= this.OnPageChange;
                pdfViewControl.OnPageTapped -= this.OnPageTapped;
                pdfViewControl.OnLinkAction -= this.OnLinkAction;
                pdfViewControl.OnDocLoaded -= this.OnDocumentSet;
                await pdfViewControl.SaveAndDispose();
            }
            if (this.tocSlider != null) { this.tocSlider.OnTocSliderClosed -= OnToggleClosed; this.tocSlider.OnSelectedToc -= this.OnSlectedToc; this.tocSlider.Dispose(); }
            if (this.bookmarkButton != null) { this.bookmarkButton.Click -= OnBookmarkClick; }
        }

        /// <summary>
        /// Annotations are loaded only once the control reports that the document has loaded.
        /// </summary>
        private void OnDocumentSet(object sender, EventArgs e)
        {
            pdfViewControl.LoadAnnotations();
            Console.WriteLine("Document is Set");
        }

        /// <summary>
        /// The video path lookup runs on a background task while the player is obtained on the UI
        /// thread. GoToPage link data is parsed as a page number.
        /// </summary>
        private async void OnLinkAction(object sender, LinkActionEventArgs e)
        {
            if (e.LinkType == PdfLinkTypes.Video)
            {
                var videFileTask = GetVideFile(e.LinkData);
                var videoPlayer = VideoPlayer;
                videoPlayer.ShowVideo(await videFileTask);
                // This clears only the local variable; the field still holds the player for reuse
                // and for OnBackPressed.
                videoPlayer = null;
            }
            else if (e.LinkType == PdfLinkTypes.WebURL)
            {
                if (!string.IsNullOrEmpty(e.LinkData))
                {
                    var webModel = new WebViewModel { Url = e.LinkData, ShowsBrowseOutsideButton = true };
                    var navItem = new MWNavItem(Screens.Web, webModel,true);
                    this.GoTo(navItem);
                }
            }
            else if (e.LinkType == PdfLinkTypes.Mail)
            {
                // A mailto URI with the link data as the address, sent through a chooser with an
                // empty title.
                var intent = new Intent(Intent.ActionSendto, Android.Net.Uri.FromParts("mailto", e.LinkData, string.Empty));
                this.StartActivity(Intent.CreateChooser(intent, string.Empty));
            }
            else if (e.LinkType == PdfLinkTypes.GoToPage)
            {
                model.ChangePage(this, int.Parse(e.LinkData));
            } 
        }

        /// <summary>
        /// A tap toggles the menus based on whether the action bar is currently showing.
        /// </summary>
        private void OnPageTapped(object sender, EventArgs e)
        {
            ShowTopAndBottomMenu(!this.ActionBar.IsShowing);
        }

        /// <summary>
        /// On CurrentPage, any search is reset and the page is pushed to the PDF control unless the
        /// control itself was the sender. Menus are hidden except for TOC selections on wider
        /// screens, and thumbnails and the text button are always refreshed. HasBookmarkOnPage only
        /// redraws the bookmark button.
        /// </summary>
        private void PropertyChange(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentPage")
            {
                pdfViewControl.ResetSearchOnPageChange();
                
                if (sender != pdfViewControl)
                { pdfViewControl.CurrentPageNumber = model.CurrentPage; }

                if (sender != tocSlider)
                {
                    // A TOC selection closes the slider and menus only on a portrait phone; on
                    // tablets or in landscape the TOC stays open.
                    if (sender is SelectedTocEventArgs)
                    {
                        var isPortraitPhone = this.IsPhone() && !this.IsLandscape();
                        if (isPortraitPhone)
                        {
                            this.tocSlider.Show(false);
                            ShowTopAndBottomMenu(false);
                            ToggleTocButtonColor();
                        }
                    }
                    else
                    { ShowTopAndBottomMenu(false); }
                }
                
                thumbsScroller.CurrentPage = model.CurrentPage;
                buttonTextView.Visibility = model.HasTextViewOnPage(model.CurrentPage).ToViewState();
            }
            else if (e.PropertyName == "HasBookmarkOnPage")
            {
                bookmarkIcon.IsSelected = model.HasBookmarkOnPage;
                bookmarkButton.SetImageDrawable(bookmarkIcon);
                bookmarkButton.Invalidate();
            }
        }

        /// <summary>
        /// Thumbnails and the action bar are always shown or hidden together.
        /// </summary>
        public void ShowTopAndBottomMenu(bool show)
        {
            thumbsScroller.Show(show, false);
            this.ActionBar.Show(show);
        }

        /// <summary>
        /// Portrait gives a single continuous column; any other orientation shows facing pages with
        /// a separate cover.
        /// </summary>
        PagePresentationModes GetPagePresentationMode()
        {
            PagePresentationModes result = PagePresentationModes.FacingCoverContinuous;
            if (this.Resources.Configuration.Orientation.Equals(Android.Content.Res.Orientation.Portrait))
            {
                result = PagePresentationModes.Continuous;
            }
            return result;
        }
 
        /// <summary>
        /// Ignoring the page the model already has stops the loop where PropertyChange sets the
        /// control's page and the control reports it back.
        /// </summary>
        public void OnPageChange(object sender, PageChangeEventArgs args)
        {
            if (model.CurrentPage != args.To)
            {
                model.ChangePage(this.pdfViewControl, args.To);
                ShowTopAndBottomMenu(false);
            }
        }
 
        /// <summary>
        /// Rotation arrives here instead of recreating the activity. The zoom is reset to 1, and
        /// InvalidateOptionsMenu makes OnCreateOptionsMenu run again.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            pdfViewControl.PagePresentation = this.GetPagePresentationMode();
            pdfViewControl.Zoom=1;
            AdjustControls();
            this.InvalidateOptionsMenu();
        }

        /// <summary>
        /// Only phones are adjusted. The nav bar and title take the action bar height, and a
        /// landscape phone uses small thumbnails with no seek bar, while portrait uses medium ones
        /// with a seek bar.
        /// </summary>
        private void AdjustControls()
        {
            if (this.IsPhone())
            {
                var actionBarHeight = this.GetActionBarHeight();
                var navBarparams = this.NavBarControl.LayoutParameters as LinearLayout.LayoutParams;
                navBarparams.Height = actionBarHeight;
                this.NavBarControl.LayoutParameters = navBarparams;
                this.tocSlider.ApplyStyle();
                this.thumbsScroller.UseSeekBar = !this.IsLandscape();
                var itemSizeType = this.IsLandscape()?ThumbnailsImageSizeType.Small : ThumbnailsImageSizeType.Medium;
                var adapter = this.thumbsScroller.Adapter as DocumentThumbnailsAdapter;
                adapter.SetImageSize(itemSizeType);
                adapter.NotifyDataSetChanged();
                // Reassigning the adapter after NotifyDataSetChanged makes the slider pick up the
                // new image size.
                this.thumbsScroller.Adapter = adapter;
                this.thumbsScroller.Invalidate();
                navBarparams = this.ActionBarTitle.LayoutParameters as LinearLayout.LayoutParams;
                navBarparams.Height = actionBarHeight;
                this.ActionBarTitle.LayoutParameters = navBarparams;
              
            }
        }

        /// <summary>
        /// The check reads IsVisible before the toggle below. Opening the TOC hides the thumbnails,
        /// and closing it restores their last state.
        /// </summary>
        public override void OnHomeClick()
        {
            if (this.tocSlider.IsVisible)
            {
                thumbsScroller.Show(thumbsScroller.LastState, false);
            }
            else
            {
                thumbsScroller.Show(false, true);
            }
            tocSlider.Show(!tocSlider.IsVisible);
            ActionBarHomeButton.TintColor = TocButtonColor;
            ActionBarHomeButton.Invalidate();
        }

        /// <summary>
        /// Back closes a visible video first and leaves the activity only when no video is shown.
        /// </summary>
        public override void OnBackPressed()
        {
            if (this.videoPlayer != null && this.videoPlayer.IsShown)
            {
                this.videoPlayer.CloseVideo();
            }
            else
            {
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// For the Issue screen, the menu item gets a fresh IssueViewModel for this issue instead
        /// of the base handling.
        /// </summary>
        public override void OnBeforeInvokeMenuItem(object sender, OptionsMenuBeforeInvokeEventArgs e)
        {
            var isIssuePage = e.SelectedItem.NavigationItem.Screen == Screens.Issue;
            if (isIssuePage)
            {
                e.SelectedItem.NavigationItem.ViewModel = new IssueViewModel(model.Issue, this.Factory, false);
            }
            else
            {
                base.OnBeforeInvokeMenuItem(sender, e);
            }
        }

        /// <summary>
        /// Finds the bookmark action view, wires its click and icon, and sets the share content
        /// each time the menu is built.
        /// </summary>
        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            var result = base.OnCreateOptionsMenu(menu);
            var bookmarkItem = menu.FindItem(Resource.Id.action_bookmark_item);
            bookmarkButton = bookmarkItem.ActionView as ImageView;
            bookmarkButton.Click += OnBookmarkClick;
            bookmarkButton.SetImageDrawable(bookmarkIcon);
            SetShareContent();
            return result;
        }

        /// <summary>
        /// The bookmark refresh of back-stack view models is started without being awaited.
        /// </summary>
        void OnBookmarkClick(object sender, EventArgs e)
        {
            this.model.ToggleBookmarkOnCurrentPage();
            AppRouter.RefreshViewModelsInBackstackAsync();
        }
        /// <summary>
        /// Asks the PDF control to release memory when the system runs low.
        /// </summary>
        public override void OnLowMemory()
        {
            base.OnLowMemory();
            if (this.pdfViewControl != null)
            {
                this.pdfViewControl.PurgeMemory();  
            }
        }

        /// <summary>
        /// Saving and disposing the document starts before the base teardown, and handlers are
        /// removed so the model does not keep this activity alive.
        /// </summary>
        protected async override void OnDestroy()
        {
            // DetachEvents runs synchronously up to its first await, so handlers are removed
            // before base.OnDestroy, and the save and dispose finish afterwards.
            var detachTask = DetachEvents();
            base.OnDestroy();
            await detachTask;
            GC.Collect();
        }

        /// <summary>
        /// Runs on a background task. It returns the local video path if the file exists, or else
        /// the SourceUrl of the issue video with the same file name. With no match, the missing
        /// local path is returned and ShowVideo then plays nothing.
        /// </summary>
        private Task<string> GetVideFile(string videoFileName)
        {
            return System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                string result = model.Factory.Storage.GetVideoPath(model.Issue, videoFileName);

                if (!System.IO.File.Exists(result))
                {
                    var videoList = model.Factory.Issues.GetVideos(model.Issue);
                    var videoAnnotation = videoList.FirstOrDefault(videoAnnot => videoAnnot.FileName == videoFileName);

                    if (videoAnnotation != null)
                    {
                        result = videoAnnotation.SourceUrl;
                    }
                }
                return result;
            });
        }
    }

    /// <summary>
    /// Plays a video in the activity's overlay layout and hides the action bar while it plays.
    /// </summary>
    public class VideoPlayer
    {
        Activity context;
        Torritix.PrintStand.Mobile.Services.IServiceFactory factory;
        RelativeLayout videoViewLayout;
        VideoView videoView;
        TorriTixMediaController mediaController;
        /// <summary>
        /// Whether the action bar was showing when playback began, so CloseVideo restores it only
        /// in that case.
        /// </summary>
        private bool actionBarLastState;

        public VideoPlayer(Activity context
            , Torritix.PrintStand.Mobile.Services.IServiceFactory factory)
        {
            this.factory = factory;
            this.context = context;

            mediaController = new TorriTixMediaController(context);
            mediaController.CloseAction = ()=> { CloseVideo();};

            videoView = context.FindViewById<VideoView>(Resource.Id.VideoView);
            videoView.SetMediaController(mediaController);

            videoViewLayout = context.FindViewById<RelativeLayout>(Resource.Id.relativeLayout_videoView);
            // Tapping the video area switches the system UI between hidden and visible.
            videoViewLayout.Click += (object sender, EventArgs e) =>
            {
                if (videoView.SystemUiVisibility == StatusBarVisibility.Hidden)
                {
                    videoView.SystemUiVisibility = StatusBarVisibility.Visible;
                }
                else
                {
                    videoView.SystemUiVisibility = StatusBarVisibility.Hidden;
                }
            };

            // This replaces the TorriTixMediaController set above, so its back-key CloseAction no
            // longer reaches this view.
            videoView.SetMediaController(new MediaController(context));
            videoView.RequestFocus();
            // When playback finishes, the overlay closes and the action bar is restored.
            videoView.Completion += (object senderb, EventArgs ev) => { CloseVideo(); };
        }

        /// <summary>
        /// View.IsShown is false once the overlay layout is set to Gone by CloseVideo.
        /// </summary>
        public bool IsShown
        {
            get
            {
                return this.videoView.IsShown;
            }
        }

        /// <summary>
        /// A valid URL plays only when online and otherwise shows an alert. A path plays only if
        /// the file exists. Anything else does nothing.
        /// </summary>
        public void ShowVideo(string videoLocation)
        {
            if (URLUtil.IsValidUrl(videoLocation))
            {
                if (factory.Device.IsOnline)
                {
                    videoView.SetVideoURI(Android.Net.Uri.Parse(videoLocation));
                    this.PlayVideo();
                }
                else
                {
                    this.ShowNetworkConnectionIsNeeded();
                }
            }
            else if (File.Exists(videoLocation))
            {
                videoView.SetVideoPath(videoLocation);
                this.PlayVideo();
            }
        }

        /// <summary>
        /// The alert appears only when the context is a support FragmentActivity; otherwise nothing
        /// is shown.
        /// </summary>
        public void ShowNetworkConnectionIsNeeded()
        {
            if (context is Android.Support.V4.App.FragmentActivity)
            {
                var alert = AlertMessage.Create(context as Android.Support.V4.App.FragmentActivity, string.Empty, factory.Strings.NO_INTERNET_CONNECTION);
                alert.Start();
            }
        }

        /// <summary>
        /// The action bar state is recorded before the bar is hidden.
        /// </summary>
        void PlayVideo()
        {
            this.videoViewLayout.Visibility = ViewStates.Visible;
            actionBarLastState = context.ActionBar.IsShowing;
            videoView.Start();
            context.ActionBar.Hide();
        }

        /// <summary>
        /// This is reached from back, from playback completion and from the controller's close
        /// action.
        /// </summary>
        public void CloseVideo()
        {
            videoViewLayout.Visibility = ViewStates.Gone;
            videoView.StopPlayback();
            if (actionBarLastState) context.ActionBar.Show();
        }
    }

    /// <summary>
    /// Consumes every Back key event, down and up alike, and runs CloseAction for each one.
    /// </summary>
    public class TorriTixMediaController : MediaController
    {
        public TorriTixMediaController(Context context):base(context)
        {
        }

        public Action CloseAction { get; set; }
        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if(e.KeyCode== Keycode.Back)
            {
                CloseAction?.Invoke();
                return true;
            }
            return base.DispatchKeyEvent(e);
        }
    }
}
