/*
 * Wraps the PDFNet viewer control to show one issue's PDF for a PdfViewModel. It reports page
 * taps, link taps, page changes and document load through its own events. Callers set the model
 * with SetModel and then call Initialize, which configures caching, zoom limits, the tool manager
 * and the search overlay and hooks the base and tool events. After that come LoadDocument or
 * OpenURL, then LoadAnnotations to merge saved XFDF markup. Annotations are written back as XFDF
 * to the issue's storage path, and SaveAndDispose saves before tearing the control down.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using pdftron.PDF;
using pdftron.PDF.Tools;
using static pdftron.PDF.Tools.ToolManager;
using ToolManager = pdftron.PDF.Tools.ToolManager;
using Android.Runtime;
using System.IO;
using System.Threading.Tasks;
using ValvoLin.Utilities.Network;
using ValvoLin.Utilities.Shared;
using pdftron.FDF;
using ValvoLin.Utilities.Logers;
using Java.IO;
using Torritix.PrintStand.Mobile.ViewModels;
using Environment = System.Environment;
using File = System.IO.File;
using Domain = Torritix.PrintStand.Mobile.Domain;
using PageChangeEventArgs = Torritix.PrintStand.Mobile.Controls.PageChangeEventArgs;

namespace Torritix.Printstand.Mobile.LannoZa
{
  public class MWPdfViewCtrl : PDFViewCtrl, IDocumentViewer
  {
    /// <summary>
    /// This is the pan tool's mode value; a tap that finds no annotation counts as a page tap only
    /// in this mode.
    /// </summary>
    const int PanToolMode = EPan;

    ToolManager toolManager;
    string currentDocumentPath;
    string backgroundColorHex;
    PdfViewModel model;
    bool isPdfNetAlreadyInitialized;
    /// <summary>
    /// Guards linking and unlinking, so handlers are attached at most once and detached only when
    /// attached.
    /// </summary>
    bool eventHandlersAreLinked;
    /// <summary>
    /// Set to true in each constructor here; it gates LoadAnnotations.
    /// </summary>
    bool annotationsEnabled;
    /// <summary>
    /// Created in Initialize. DispatchDraw, OnLayout and the touch handlers dereference it, so
    /// Initialize has to run before the control is laid out or drawn.
    /// </summary>
    SearchResults searchResults;

    public MWPdfViewCtrl(Context context) : base(context, null)
    {
      annotationsEnabled = true;
    }

    public MWPdfViewCtrl(Context context, IAttributeSet attrs) : base(context, attrs)
    {
      annotationsEnabled = true;
    }

    public MWPdfViewCtrl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
    {
      annotationsEnabled = true;
    }

    public event EventHandler OnPageTapped;
    public event EventHandler<PageChangeEventArgs> OnPageChanged;
    public event EventHandler OnTextSearchStarted;
    public event EventHandler OnTextSearchEnded;
    public event EventHandler OnDocLoaded;
    public event EventHandler<LinkActionEventArgs> OnLinkAction;

    public bool IsSavingAnnotations { get; set; }

    /// <summary>
    /// Hides the base double Zoom behind a float. The setter calls SetZoom only when the value
    /// differs, so assigning the current zoom does nothing.
    /// </summary>
    public new float Zoom {
      get { return (float)base.Zoom; }
      set {
        if ((float)base.Zoom != value)
          SetZoom(value, false);
      }
    }

    public int CurrentPageNumber {
      // Reports 0 when no document is showing, rather than querying the base control.
      get { return IsShowingDocument ? CurrentPage : 0; }
      set { CurrentPage = value; }
    }

    public string BackgroundColorHex {
      get { return backgroundColorHex; }
      set {
        Color backgroundColor = Android.Graphics.Color.White;
        SetBackgroundColor(backgroundColor.R, backgroundColor.G, backgroundColor.B, false);
        backgroundColorHex = value;
      }
    }

    public string CurrentDocumentPath { get { return currentDocumentPath; } }

    public Domain.PagePresentationModes PagePresentation {
      get { return Parse(PagePresentationMode); }
      set { PagePresentationMode = Parse(value); }
    }

    public bool IsShowingDocument
    {
      get
      {
        // True only when a model and a non-empty path are set and the base Doc is non-null; a
        // NullReferenceException while reading Doc counts as not showing.
        if (model == null || string.IsNullOrEmpty(currentDocumentPath))
          return false;
        try { return Doc != null; }
        catch (NullReferenceException)
        { return false; }
      }
    }

    public bool Hidden {
      get { return Visibility != ViewStates.Visible; }
      set { Visibility = value.ToViewState(); }
    }

    public static void SetLicence(Context context) {
      PDFNet.Initialize(context, "YOUR_PDFNET_LICENSE_KEY");
    }

    public void Initialize() {
      if (!isPdfNetAlreadyInitialized) {
        isPdfNetAlreadyInitialized = true;
      }

      InitCacheSize();

      SetWillNotDraw(false);
      SetImageSmoothing(true);
      SetPageSpacing(0, 0, 0, 0);

      SetHighlightFields(true);
      // Progressive rendering is enabled only when the device is not a phone.
      SetProgressiveRendering(!Context.IsPhone());
      SetCaching(true);

      SetZoomLimits(ZoomLimitModes.Relative, 1, 10);

      // LinkEventHandlers subscribes to the tool manager's events, so the tool manager has to
      // exist first.
      toolManager = new ToolManager(this);
      LinkEventHandlers();
      ToolManager = toolManager;
      searchResults = new SearchResults(this);
    }

    public void InitCacheSize() {
      PDFNet.SetDefaultDiskCachingEnabled(true);
      // TotalMemory is the Java heap currently allocated, not its limit, so the cache budget
      // scales with the heap the process has grown to.
      long maxMemory = Java.Lang.Runtime.GetRuntime().TotalMemory();
      SetCaching(true);

      uint cacheSize;
      // Density is tested before device type, so an xhigh phone gets 60%. For example, a 200 MB
      // heap gives 120 MB on xhigh screens, 80 MB on other phones and 100 MB otherwise.
      if (Resources.DisplayMetrics.DensityDpi == DisplayMetricsDensity.Xhigh)
        cacheSize = (uint)(maxMemory * 0.6);
      else if (Context.IsPhone())
        cacheSize = (uint)(maxMemory * 0.4);
      else
        cacheSize = (uint)(maxMemory * 0.5);

      PDFNet.SetViewerCache(cacheSize, false);
    }

    public void SetModel(PdfViewModel model) { this.model = model; }

    /// <summary>
    /// Tries up to three times to open the model's file. After each failure it purges memory and
    /// waits 100 ms, and only the third failure is logged, with the issue id, title and
    /// publication. If all attempts fail, Doc is not set by this call, even though
    /// currentDocumentPath already holds the new path.
    /// </summary>
    public void LoadDocument() {
      currentDocumentPath = model.FilePath;
      DestroyDrawingCache();
      for (int i = 0; i < 3; i++) {
        try {
          Doc = new PDFDoc(model.FilePath);
          break;
        }
        catch (Exception ex) {
          PurgeMemory();
          System.Threading.Thread.Sleep(100);
          if (i == 2)
            model.Factory.Loger.LogException("VIEWER_SET_DOC", ex, true, new SettingsDict(
                "IssueId", model.Issue.Id, "Title", model.Issue.Title, "Publication", model.Issue.PublicationTitle));
        }
      }
    }

    public void OpenURL() {
      // The download item supplies both the URL and the temporary destination passed to the base
      // OpenURL; the middle argument is an empty string.
      DownloadItem downloadItem = model.GetDocumentDownloadItem();
      OpenURL(downloadItem.Url, string.Empty, downloadItem.TempDestination);
    }

    /// <summary>
    /// Reads the issue's XFDF file if it exists. A parse failure is logged and treated as no
    /// annotations. The merge runs on a background task under the document lock, so this method
    /// returns before the merge finishes.
    /// </summary>
    public void LoadAnnotations() {
      if (annotationsEnabled) {
        FDFDoc annotsDoc = null;
        string fdfPath = model.Factory.Storage.GetIssueItemPath(model.Issue, Domain.IssueFileItemTypes.Annotations);
        if (File.Exists(fdfPath)) {
          try { annotsDoc = FDFDoc.CreateFromXFDF(fdfPath); }
          catch (Exception ex) {
            model.Factory.Loger.LogExceptionAsync("ANNOTS_EX", ex, new SettingsDict("IssueId", model.Issue.Id));
            annotsDoc = null;
          }
        }
        if (annotsDoc != null)
          Task.Factory.StartNew(() => {
            DocLock(true);
            try { Doc.FDFMerge(annotsDoc); }
            finally { DocUnlock(); }
          });
      }
    }

    /// <summary>
    /// Saving comes first because disposal clears the model and closes the document that the save
    /// reads.
    /// </summary>
    public async Task SaveAndDispose() {
      await SaveAnnotationsAsync();
      Dispose();
    }

    public void SaveAnnotations() {

    }

    /// <summary>
    /// The method is marked async but contains no await, so the extraction and the XFDF write run
    /// synchronously on the caller's thread. A call made while IsSavingAnnotations is set skips the
    /// save. The finally block resets the flag even if extraction or writing throws.
    /// </summary>
    public async Task SaveAnnotationsAsync() {
      try {
        string fdfAnnotationFile = model.Factory.Storage.GetIssueItemPath(model.Issue, Domain.IssueFileItemTypes.Annotations);

        if (!IsSavingAnnotations && Doc != null) {
          IsSavingAnnotations = true;
          try {
            FDFDoc fdfDoc = Doc.FDFExtract(PDFDoc.ExtractFlag.Annots);
            fdfDoc.SaveAsXFDF(fdfAnnotationFile);
          }
          finally {
            IsSavingAnnotations = false;
          }
        }
      }
      catch (Exception) {
        throw;
      }
    }

    /// <summary>
    /// Passes false for all four option flags of the base search.
    /// </summary>
    public void FindText(string text) { FindText(text, false, false, false, false); }

    void LinkEventHandlers() {
      if (!eventHandlersAreLinked) {
        OnSetDoc += base_OnSetDoc;
        PageNumberChanged += base_OnPageNumberChanged;
        TextSearchStarted += base_TextSearchStarted;
        TextSearchEnded += base_TextSearchEnded;

        toolManager.SingleTapConfirmed += OnSingleTap;
        toolManager.Move += OnMove;
        toolManager.Up += OnUp;
        toolManager.ScaleBegin += ScaleBegin;

        eventHandlersAreLinked = true;
      }
    }

    /// <summary>
    /// Must run while toolManager is still set, because it unsubscribes from it; Dispose calls it
    /// before nulling toolManager.
    /// </summary>
    void UnlinkEventHandlers() {
      if (eventHandlersAreLinked) {
        OnSetDoc -= base_OnSetDoc;
        PageNumberChanged -= base_OnPageNumberChanged;
        TextSearchStarted -= base_TextSearchStarted;
        TextSearchEnded -= base_TextSearchEnded;

        toolManager.SingleTapConfirmed -= OnSingleTap;
        toolManager.Move -= OnMove;
        toolManager.Up -= OnUp;
        toolManager.ScaleBegin -= ScaleBegin;

        eventHandlersAreLinked = false;
      }
    }

    void base_TextSearchStarted(object sender, TextSearchStartedEventArgs e) {

    }

    void base_OnPageNumberChanged(object sender, PageNumberChangedEventArgs e) {
      // Clears any text selection on every page change, then raises OnPageChanged with the old and
      // new page numbers.
      ClearSelection();
      if (OnPageChanged != null)
        OnPageChanged.Invoke(this, new PageChangeEventArgs { From = e.OldPage, To = e.CurPage });
    }

    void base_TextSearchEnded(object sender, TextSearchEndedEventArgs e) {
      // Hands the finished search result to the overlay, which draws it in DispatchDraw.
      searchResults.SetSearchResult(e.Result);
    }

    void base_OnSetDoc(object sender, OnSetDocEventArgs e) {
      // When a document is set, jumps to the model's stored page and tells the model about it
      // before raising OnDocLoaded with the base control's sender and args.
      CurrentPageNumber = model.CurrentPage;
      model.ChangePage(this, model.CurrentPage);
      if (OnDocLoaded != null)
        OnDocLoaded.Invoke(sender, e);
    }

    PdfAnnotation GetAnnotationOnTap(ToolManager.SingleTapConfirmedEventArgs tapEventArgs) {
      PdfAnnotation annotation = null;
      // Adding 0.5 and then truncating rounds non-negative coordinates to the nearest pixel: 10.6
      // becomes 11 and 10.4 becomes 10.
      int x = (int)(tapEventArgs.P0.GetX() + .5);
      int y = (int)(tapEventArgs.P0.GetY() + .5);
      // Reads the annotation under the document lock. Any exception yields null, and the finally
      // block releases the lock.
      DocLock(true);
      try {
        Annot annot = GetAnnotationAt(x, y);
        if (annot != null && annot.IsValid())
          annotation = new PdfAnnotation(annot);
      }
      catch (Exception) { }
      finally {
        DocUnlock();
      }
      return annotation;
    }

    void ScaleBegin(object sender, ToolManager.ScaleBeginEventArgs args) {
      // Handled = false leaves the gesture to the tool manager. Search highlights are cleared when
      // a pinch starts and reselected on move and up.
      args.Handled = false;
      searchResults.ClearDrawings();
    }

    void OnUp(object sender, ToolManager.UpEventArgs args) {
      args.Handled = false;
      searchResults.SelectSearchResults();
    }

    void OnMove(object sender, ToolManager.MoveEventArgs args) {
      args.Handled = false;
      searchResults.SelectSearchResults();
    }

    void OnSingleTap(object sender, ToolManager.SingleTapConfirmedEventArgs args) {
      try {
        PdfAnnotation link = GetAnnotationOnTap(args);
        ITool toolmode = toolManager.GetTool();

        // A tap on empty space in pan mode is a page tap, and a tap on an annotation whose type is
        // not Other is a link action. Any other case, such as an empty tap in another tool mode,
        // is left unhandled. Exceptions are swallowed here.
        if (link == null && toolmode.Mode == PanToolMode) {
          if (OnPageTapped != null)
            OnPageTapped.Invoke(sender, args);
        }
        else if (link != null && link.AnnotationType != PdfLinkTypes.Other) {
          if (OnLinkAction != null)
            OnLinkAction.Invoke(sender, new LinkActionEventArgs { LinkData = link.AnnotationData, LinkType = link.AnnotationType });
        }
        else {
          args.Handled = false;
        }
      }
      catch (Exception) { }
    }

    /// <summary>
    /// Maps one-to-one between the app's presentation modes and PDFNet's. Any unlisted value throws
    /// NotSupportedException, in both directions.
    /// </summary>
    PagePresentationModes Parse(Domain.PagePresentationModes mode) {
      switch (mode) {
        case Domain.PagePresentationModes.FacingContinuousPages:
          return PagePresentationModes.FacingContinuousPages;
        case Domain.PagePresentationModes.FacingCoverPageContinuous:
          return PagePresentationModes.FacingCoverPageContinuous;
        case Domain.PagePresentationModes.FacingCoverPageFacing:
          return PagePresentationModes.FacingCoverPageFacing;
        case Domain.PagePresentationModes.FacingFacingPages:
          return PagePresentationModes.FacingFacingPages;
        case Domain.PagePresentationModes.SingleContinuousPage:
          return PagePresentationModes.SingleContinuousPage;
        case Domain.PagePresentationModes.SinglePage:
          return PagePresentationModes.SinglePage;
        default: throw new NotSupportedException();
      }
    }

    Domain.PagePresentationModes Parse(PagePresentationModes mode) {
      switch (mode) {
        case PagePresentationModes.FacingContinuousPages:
          return Domain.PagePresentationModes.FacingContinuousPages;
        case PagePresentationModes.FacingCoverPageContinuous:
          return Domain.PagePresentationModes.FacingCoverPageContinuous;
        case PagePresentationModes.FacingCoverPageFacing:
          return Domain.PagePresentationModes.FacingCoverPageFacing;
        case PagePresentationModes.FacingFacingPages:
          return Domain.PagePresentationModes.FacingFacingPages;
        case PagePresentationModes.SingleContinuousPage:
          return Domain.PagePresentationModes.SingleContinuousPage;
        case PagePresentationModes.SinglePage:
          return Domain.PagePresentationModes.SinglePage;
        default: throw new NotSupportedException();
      }
    }

    protected override void DispatchDraw(Canvas canvas) {
      base.DispatchDraw(canvas);
      // The overlay is drawn after the children, so the search highlights sit above the page
      // content.
      searchResults.Draw(canvas);
    }

    protected override void OnLayout(bool p0, int p1, int p2, int p3, int p4) {
      base.OnLayout(p0, p1, p2, p3, p4);
      // Reselects the search highlights after every layout pass, so their positions follow the new
      // page geometry.
      searchResults.SelectSearchResults();
    }

    protected override void Dispose(bool disposing) {
      // Handlers are unlinked before toolManager is nulled. The document is closed and memory
      // purged before Destroy and the base dispose.
      UnlinkEventHandlers();
      model = null;
      toolManager = null;
      ClearDisappearingChildren();
      DestroyDrawingCache();
      RemoveAllViews();
      CloseDoc();
      PurgeMemory();
      Destroy();
      base.Dispose(disposing);
    }

    public void ResetSearch() { searchResults.Reset(); }

    public void ResetSearchOnPageChange() {
      // Resets only when results exist and belong to a page other than the current one; results on
      // the same page stay.
      if (searchResults.HasResults && searchResults.CurrentPage != CurrentPage)
        searchResults.Reset();
    }
  }

  /// <summary>
  /// Carries a tapped link's data and type to OnLinkAction subscribers.
  /// </summary>
  public class LinkActionEventArgs : EventArgs { public string LinkData { get; set; } public PdfLinkTypes LinkType { get; set; } }
}
