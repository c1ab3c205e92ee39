/*
 * Base view model for a grid of issue items that keeps a full item list and hands the view a
 * filtered, paged and sectioned view of it. A subclass fills `issueVMS` in `RefreshItems`.
 * `RefreshItemsAsync` runs that on a background task, then clears the cached section keys and
 * raises `IssueVMS` changes. `IssueVMS` applies `Filter`, `Offset` and `Limit` on every read.
 * `SectionKeys` and `ItemsForSectionIndex` split that result by `GroupBy`. Edit mode uses
 * `TappedItem` to toggle membership in `selectedVMS`, which `DeleteSelected` overrides consume.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public abstract class BaseIssueGridViewModel : INotifyPropertyChanged, IDisposable, IViewModel, IRefreshableViewModel, IViewModelWithInitializer
	{
		public const string TAG = "IssueGridViewModel";

		public event PropertyChangedEventHandler PropertyChanged;

		public BaseIssueGridViewModel(IServiceFactory factory) {
			Factory = factory;
		}

		/// <summary>
		/// Switching this on subscribes to the issue repository's change event, and switching it
		/// off unsubscribes. Setting the current value again does nothing.
		/// </summary>
		public bool RefreshOnRepositoryChange {
			get{
				return refreshOnRepositoryChange;
			}
			set {
				if(refreshOnRepositoryChange != value) {
					refreshOnRepositoryChange = value;
					if(refreshOnRepositoryChange) {
						LinkRepositoryEvents();
					} else {
						UnLinkRepositoryEvents();
					}
				}
			}
		}

		private bool refreshOnRepositoryChange = true;
		
		public IssueViewModel LastIssue { get; set; }
		
		public IServiceFactory Factory{ get; set; }
		
		private bool isRefreshing;
		public bool IsRefreshing { get {return isRefreshing; } private set{ isRefreshing = value; } }
		
		private bool showsBackButton;
		public virtual bool ShowsBackButton{ get{ return showsBackButton; } set{ showsBackButton = value; } }

		private Task refreshTask;
		private bool areRepositoryEventsLinked;

		public abstract void RefreshItems(int limit = -1, int offset = 0);

		/// <summary>
		/// The `areRepositoryEventsLinked` guard stops the handler from being added twice, which
		/// would trigger two refreshes per repository change.
		/// </summary>
		protected virtual void LinkRepositoryEvents () {
			if(!areRepositoryEventsLinked) {
				Factory.Issues.OnRepositoryDataChanged += IssueRepositoryDataChange;
				areRepositoryEventsLinked = true;
			}
		}

		protected virtual void UnLinkRepositoryEvents() {
			if(areRepositoryEventsLinked) {
				Factory.Issues.OnRepositoryDataChanged -= IssueRepositoryDataChange;
				areRepositoryEventsLinked = false;
			}
		}


 		/// <summary>
 		/// Runs on whichever thread raises the repository event and refreshes synchronously. Unlike
 		/// `RefreshItemsAsync`, it does not reset the cached section keys.
 		/// </summary>
 		protected virtual void IssueRepositoryDataChange(object sender, ValvoLin.Utilities.Services.RepositoryChangedEventArgs e) {
			RefreshItems();
			PropertyChange("IssueVMS"); 
		}

		/// <summary>
		/// Mirrors the last issue's payment selection. It records that issue as downloaded once a
		/// change to `IsIssueDownloading` finds `IsIssueDownloaded` true.
		/// </summary>
		protected void OnLastIssuePurchaseRequested(object sender, PropertyChangedEventArgs args) {
			if(args.PropertyName == "SelectedPaymentModel") {
				SelectedPaymentModel = LastIssue.SelectedPaymentModel;
			} else if (args.PropertyName == "IsIssueDownloading") {
				if(LastIssue.IsIssueDownloaded) {
					LastIssueDownloaded = LastIssue;
				}
			}
		}

		private IssueViewModel lastIssueDownloaded;
		public IssueViewModel LastIssueDownloaded{
			get { 
				return lastIssueDownloaded;
			}
			private set  {
				lastIssueDownloaded = value;
				PropertyChange("LastIssueDownloaded");
			}
		}

		/// <summary>
		/// Links repository events if they were left unlinked. `IsRefreshing` stays true until the
		/// continuation runs after `RefreshItems` finishes, whether or not it throws.
		/// </summary>
		public Task RefreshItemsAsync(int limit = -1, int offset = 0) {
			if(refreshOnRepositoryChange && !areRepositoryEventsLinked){
				LinkRepositoryEvents();
			}
			IsRefreshing = true;
			return Task.Factory.StartNew(() => {
				RefreshItems(limit, offset);
				}).ContinueOnCurrentThread((res) => 
				{
					IsRefreshing = false;
					if (res.IsFaulted) { 
						// A fault is logged rather than rethrown, so callers awaiting the returned
						// task see it complete normally.
						Factory.Loger.LogExceptionAsync(TAG, res.Exception);
					}
					// Section keys are derived from the new items, so the cache is dropped before
					// listeners re-read `IssueVMS`.
					sectionKeys = null;
					PropertyChange("IssueVMS");
				}
			);
		}

		public int ItemsCount{
			get { 
				return issueVMS.Count; 
			}
		}

		protected List<IssueViewModel> issueVMS = new List<IssueViewModel>();

		private Func<IssueViewModel,object> OrderFunc<T>() {
			return (m) => m.Issue.DatePublished;
		}

		/// <summary>
		/// Each read lowercases `Filter` and keeps items whose `SearchText` contains it. When
		/// `Limit` is above zero, it then skips `Offset` items and takes `Limit`. For example, with
		/// 30 matches, `Offset` 10 and `Limit` 5, items 11 to 15 come back. With `Limit` 0 or
		/// below, all matches come back and `Offset` is ignored.
		/// </summary>
		public virtual List<IssueViewModel> IssueVMS {
			get {
				List<IssueViewModel> vms = issueVMS;
				if(!String.IsNullOrEmpty(Filter)) {
					vms = (from p in vms where p.SearchText.Contains(Filter.ToLower()) select p).ToList();
				}
				return count > 0 ? (from p in vms select p).Skip(Offset).Take(count).ToList() : vms;
			}
			set { 
				issueVMS = value;
			}
		}

		private List<string> sectionKeys;
		/// <summary>
		/// Keys are built lazily from the filtered and paged items and reused until
		/// `RefreshItemsAsync` clears them. Changing `GroupBy` or `Filter` alone does not rebuild
		/// them.
		/// </summary>
		public virtual List<string> SectionKeys {
			get {
				IStringProvider S = Factory.Strings;
				if(sectionKeys == null) {
					switch(GroupBy){
						case GridViewGroupingType.Publication:
							sectionKeys = IssueVMS.GroupBy(p=> p.Issue.PublicationId.ToString()).Select(p=>p.First().TitleName).Distinct().ToList();
							break;
						case GridViewGroupingType.DownloadStatus:
							// GroupBy keeps first-appearance order. For example, items downloaded,
							// not downloaded, downloaded form groups "True" then "False", giving
							// the keys `DOWNLOAD` then `NOT_DOWNLOADED`.
							sectionKeys = IssueVMS.GroupBy(p=> p.IsDownloaded.ToString()).Select(p=> !p.First().IsDownloaded ? S.NOT_DOWNLOADED : S.DOWNLOAD).Distinct().ToList();
							break;
						case GridViewGroupingType.Year:
							var grp = IssueVMS.GroupBy(p=> p.Issue.DatePublished.Year.ToString()).Select(p=> p.Key);
							sectionKeys = grp.ToList();
							break;
						// Produces the fixed keys "0" to "49" regardless of item count.
						// `ItemsForSectionIndex` has no case for this grouping, so it returns
						// every item for each of those sections.
						case GridViewGroupingType.ByThree:
							List<string> l = new List<string>();
							for(int i = 0; i<50; i++) {
								l.Add(i.ToString());
							}
							sectionKeys = l;
							break;
						default:
							sectionKeys = new List<string>{string.Empty};
							break;
					}	
				}
				return sectionKeys;
			}
		}

		public virtual int NumberOfSections {
			get { return SectionKeys.Count; }
		}

		protected List<IssueViewModel> selectedVMS = new List<IssueViewModel>();
		public List<IssueViewModel> SelectedVMS { get{ return selectedVMS; }}

		/// <summary>
		/// Maps a section index back to items by re-applying the grouping's key to each item.
		/// `section` must be within `SectionKeys`, otherwise the list indexer throws.
		/// </summary>
		public virtual List<IssueViewModel> ItemsForSectionIndex(int section) {
			string sectionKey = SectionKeys[section];
			IStringProvider S = Factory.Strings;
			switch(GroupBy){
				case GridViewGroupingType.Publication:
					return IssueVMS.Where(p=> p.TitleName == sectionKey).ToList();
				case GridViewGroupingType.DownloadStatus:
					// The download-status key holds a display string, so it is turned back into a
					// flag by comparing it with `S.DOWNLOAD`.
					var status = sectionKey == S.DOWNLOAD;
					return IssueVMS.Where(p=> p.IsDownloaded == status).ToList();
				case GridViewGroupingType.Year:
					return IssueVMS.Where(p=> p.Issue.DatePublished.Year.ToString() == sectionKey).ToList();
				default:
					return IssueVMS; 
			}	
		}

		public List<IssueViewModel> this [int section] {
			get { return ItemsForSectionIndex(section); }
		}

		protected ItemPaymentViewModel selectedPaymentModel;
		public ItemPaymentViewModel SelectedPaymentModel {
			get {
				return selectedPaymentModel;
			}
			set {
				if(selectedPaymentModel != value) {
					selectedPaymentModel = value;
					PropertyChange("SelectedPaymentModel");
				}
			}
		}

		private IssueViewModel tappedItem;
		public IssueViewModel TappedItem {
			get {
				return tappedItem;
			}
			// Assigning null stores it but raises no notifications. In edit mode, a non-null tap
			// toggles the item's selection both in `selectedVMS` and on the item itself.
			set {
				tappedItem = value;
				if(tappedItem != null) {
					if(EditingEnabled && IsEditing) {
						if(selectedVMS.Contains(tappedItem)){
							selectedVMS.Remove(tappedItem);
							tappedItem.IsSelected = false;
						} else {
							tappedItem.IsSelected = true;
							selectedVMS.Add(tappedItem);
						}
						PropertyChange("SelectedVMS");
					}
					PropertyChange("TappedItem");
				}
			}
		}

		private string filter;
		/// <summary>
		/// Enabled means `Filter` is non-null. Enabling sets an empty string, which `IssueVMS`
		/// treats as no filter, and disabling sets null.
		/// </summary>
		public bool FilterEnabled {
			get { return Filter != null; }
			set {
				if(!value) {
					Filter = null;
				} else {
					if(Filter == null) {
						Filter = String.Empty;
					}
				}
			}
		}
		public string Filter {
			get { 
				return filter; 
			}
			set{
				if(filter != value) {
					filter = value;
					PropertyChange("Filter");
				}
			}
		}
		
		private GridViewGroupingType groupBy; 
		public GridViewGroupingType GroupBy{
			get {
				return groupBy;
			}
			set {
				groupBy = value; 
			}
		}
		
		private string sortBy;
		public string SortBy{
			get {
				return sortBy;
			}
			set {
				if(sortBy != value) {
					sortBy = value; 
					PropertyChange("SortBy");
				}
			}			
		}
		
		public int Offset { get; set; }

		private int count;
		/// <summary>
		/// Zero or negative values disable paging in `IssueVMS`.
		/// </summary>
		public int Limit{
			get {
				return count;
			}
			set {
				count = value;
			}			
		}		
		
		public bool DisplaysLastIssue{ get; set; }
		public bool LastIssueHasExpandedView{ get; set; }

		private bool editingEnabled;
		public bool EditingEnabled {
			get {
				return editingEnabled;
			}
			set {
			if(editingEnabled != value) {
					editingEnabled = value;
					PropertyChange("EditingEnabled");
				}
			}
		}

		private bool isEditing;
		public bool IsEditing {
			get {
				return isEditing;
			}			
			// The selection is cleared before the mode changes. Only the items currently returned
			// by `IssueVMS`, after filtering and paging, get their `IsSelectable` flag updated.
			set {
				if(isEditing != value) {
					selectedVMS.Clear();
					isEditing = value;
					IssueVMS.ForEach(p => p.IsSelectable = isEditing);
					PropertyChange("IsEditing");
				}
			}			
		}

		private IssueGridViewStyle style;
		public IssueGridViewStyle Style {
			get {
				if(style == null) {
					style = IssueGridViewStyle.Default;
				}
				return style;
			}
			set {
				if(value != style) {
					style = value;
					PropertyChange("Style");
				}
			}
		}
		
		protected void PropertyChange(string propertyName){
			if( PropertyChanged !=null){
				PropertyChanged(this,new PropertyChangedEventArgs(propertyName));
			}
		}
		
		
		public void Dispose () {
			UnLinkRepositoryEvents();
		}

		/// <summary>
		/// Built on first read with the generic no-items text at normal size. Subclasses customise
		/// the text by calling setters on the instance returned here.
		/// </summary>
		public virtual ScreenMessage MessageNoItems
		{
			get {
			IStringProvider S = Factory.Strings;
			if(noItemsMessage == null) {
				NoteParagraphFontSize size = NoteParagraphFontSize.Normal;
				noItemsMessage = new ScreenMessage();
				noItemsMessage.SetMessages(new [] {S.NO_ITEMS_TO_DISPLAY_GENERIC});
				noItemsMessage.SetFontSize(new [] {size}
				);
			}
			return noItemsMessage;
		}		
	set {
			noItemsMessage = value;
		}
	}
	
		protected ScreenMessage noItemsMessage;
		protected ScreenMessage deleteConfirmationTitle;
		protected ScreenMessage deleteConfirmationFooter;
		
		public virtual ScreenMessage MessageDeleteConfirmationTitle
		{
			get {
			IStringProvider S = Factory.Strings;
			if(deleteConfirmationTitle == null) {
				NoteParagraphFontSize size = NoteParagraphFontSize.Normal;
				deleteConfirmationTitle = new ScreenMessage();
				deleteConfirmationTitle.SetMessages(new [] {S.DELETE_GENERIC_CONFIRMATION_TITLE});
				deleteConfirmationTitle.SetFontSize(new [] {size}
				);
			}
			return deleteConfirmationTitle;
		}		
			set {
				deleteConfirmationTitle = value;
			}
		}

		public virtual ScreenMessage MessageDeleteConfirmationFooter
		{
			get {
			IStringProvider S = Factory.Strings;
			if(deleteConfirmationFooter == null) {
				NoteParagraphFontSize size = NoteParagraphFontSize.Normal;
				deleteConfirmationFooter = new ScreenMessage();
				deleteConfirmationFooter.SetMessages(new [] {S.DELETE_GENERIC_CONFIRMATION_FOOTER});
				deleteConfirmationFooter.SetFontSize(new [] {size}
				);
			}
			return deleteConfirmationFooter;
		}		
		set {
				deleteConfirmationFooter = value;
			}
		}
		
		private string editMenuTitleText;
		public virtual string EditMenuTitleText
		{
			get {
				if(editMenuTitleText == null) {
					editMenuTitleText = string.Empty;
				}
				return editMenuTitleText;
			}			
			set {
				editMenuTitleText = value;
			}
		}	
		
		/// <summary>
		/// The base class has no delete behaviour; subclasses that enable editing supply it.
		/// </summary>
		public virtual void DeleteSelected()
		{
			
		}

		
	}
}
