/*
 * Holds the state for reading one issue's PDF: file path, current page, full-screen flag and
 * whether the current page is bookmarked, with change notifications for these. The issue can be
 * passed in directly. With the factory-only constructor it is instead loaded asynchronously the
 * first time Issue or FilePath is read, from the last visited issue id or from the first issue of
 * the app's first publication. Page changes refresh the bookmark flag in the background, record
 * analytics and store the last visited issue and page in preferences. Bookmark toggling runs on a
 * background task and reports back through HasBookmarkOnPage.
 */
using System;
using System.ComponentModel;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using ValvoLin.Utilities.Network;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class PdfViewModel : INotifyPropertyChanged, IViewModel
	{
		#region Fields
		private PropertyChangedEventHandler changed;
		private Issue issue;
		private int currentPage;
		private string filePath;
		private bool fullScreen;
		private int lastIssueId;
		private IServiceFactory factory;
		private bool hasBookmarkOnPage;
		private bool urlOpenEnabled;
		#endregion
		
		#region Construcotors
		/// <summary>
		/// The path is used as given; the next constructor asks storage for the issue's document
		/// path instead.
		/// </summary>
		public PdfViewModel (IServiceFactory factory, string filePath, Issue issue,int curentPage=1)
		{
			this.factory = factory;
			this.filePath = filePath;
			this.Issue = issue;
			currentPage = curentPage;
			this.fullScreen = false;
		}
		public PdfViewModel (IServiceFactory factory, Issue issue,int currentPage=1)
		{
			this.factory = factory;
			var pdfPath = factory.Storage.GetIssueItemPath(issue, IssueFileItemTypes.Document);
			filePath = pdfPath;
			this.Issue = issue;
			this.currentPage =currentPage;
			this.fullScreen = false;
		}
		/// <summary>
		/// Leaves issue and filePath null and currentPage at 0, and remembers the stored last issue
		/// id so that EnsureIssue can load that issue later.
		/// </summary>
		public PdfViewModel(IServiceFactory factory)
		{
			this.factory=factory;
			lastIssueId = factory.Preferences.LastVisitedIssue;
		}
		#endregion
		
		#region INotifyPropertyChanged impllementation
		public event PropertyChangedEventHandler PropertyChanged {
			add { changed += value; }
			remove { changed -= value; }
		}
		#endregion
		
		#region List Styles
		public PdfViewStyle Style{get{return PdfViewStyle.Default;}}
		#endregion
		
		#region Properties
		public IServiceFactory Factory
		{
			get{ return factory;}
			set{ factory=value;}
		}
		
		public string FilePath {
			get {
				// Starts the issue load if needed but returns the stored path unchanged.
				this.EnsureIssue ();
				return filePath;
			}
			set {
				filePath = value;
			}
		}
		
		public Issue Issue {
			get {
				// Returns null until a load started here finishes and its continuation assigns the
				// result. Every read while the issue is still null starts another load.
				this.EnsureIssue ();
				return issue;
			}
			private set {
				issue = value;
			}
		}
		#endregion
		
		public int CurrentPage 
		{
			get{return currentPage;} 
		}
		
		#region Methods
		
		public void ChangePage(object changer, int newPage)
		{
			// Only a real change refreshes the bookmark flag (not awaited), notifies with the
			// changer as sender and logs analytics. The preferences below are written on every
			// call.
			if(this.currentPage!=newPage)
			{
				this.currentPage = newPage;
				this.UpdateBookmarOnPageAsync(this.currentPage);
				if(this.changed!=null)
					this.changed(changer, new PropertyChangedEventArgs("CurrentPage"));
				
				// Uses the field rather than the Issue property, so no load is triggered here.
				Factory.Analytics.TrackIssue(AnalyticEvents.IssuePageChanged.ToString(),
					issue,new Dictionary<string, object>{{"PageNumber",newPage}});
			}
			
			//set it every time we have a change becasue it might not be set before.
			Factory.Preferences.LastVisitedIssue = Issue.Id;
			Factory.Preferences.LastVisitedIssuePage = newPage;
		}
		
		public bool HasBookmarkOnPage
		{
			get{return this.hasBookmarkOnPage;}
			set{
				// Notifies on every assignment, even when the value is unchanged.
				this.hasBookmarkOnPage = value;
					if(this.changed!=null)
						this.changed(this, new PropertyChangedEventArgs("HasBookmarkOnPage"));
			}
		}
		
		public bool IsUrlOpenEnabled
		{
			get{return urlOpenEnabled;}
			set{urlOpenEnabled=value;}
		} 
		
		public bool IsDocumentDownloaded
		{
			get{
				return Factory.Storage.IsIssueDocumentDownloaded(Issue);
			}
		}
		
		public DownloadItem GetDocumentDownloadItem()
		{
			return Factory.CDN.CreateIssueDocumentDownloadItem(Issue);
		}
		
		public bool FullScreen 
		{
			get{ 
				return fullScreen;
			}
			set
			{
				if(fullScreen!=value)
				{
					fullScreen=value;
					if(changed!=null)
						changed(this,new PropertyChangedEventArgs("FullScreen"));
				}
			} 
		}
		#endregion
		
		#region Utility methods	
		private void EnsureIssue ()
		{
			if (this.issue == null) {
				// A positive stored id means a previously visited issue is fetched by id on a
				// background task; otherwise the app's publications are queried.
				if (lastIssueId > 0) {
				
					Task
						.Factory
							.StartNew (() => this.factory.Issues.ById (lastIssueId))
								.ContinueOnCurrentThread (res => this.Issue = res.Result);
				} else {
					var configuration = this.factory.Configuration.GetConfig ();
					var appIdenfier = configuration.ApplicationIdentifier;
				
					// A faulted query or an empty publication list yields null, so the issue stays
					// unset.
					this.factory
						.Publications
							.ForAppAsync (appIdenfier, false)
								.ContinueWith<Issue> (res => {
									// The first publication for the application is used, and the
									// first issue in its list (newest first) is taken.
									if (!res.IsFaulted && res.Result.Count > 0) {
										var issues = this.factory.Issues.GetIssuesForPublication (res.Result [0].Id);
										return issues [0];
									} else
										return null;
								})
									.ContinueOnCurrentThread (res => this.Issue = res.Result);
				}
			}
		}
		#endregion
		public bool HasTextViewOnPage(int pageNumber)
		{
			bool rez=false;
			// When the issue lists no text-view pages, no page counts as having a text view.
			if(this.Issue.TextViewIncludedPages!=null)
			{
				rez=this.Issue.TextViewIncludedPages.Contains(pageNumber);
			}
			return rez;
		}
	
		public void Open()
		{
			// Requires the issue to be loaded already, since its id and publication id are read
			// straight away.
			this.Factory.Preferences.LastVisitedIssue = this.Issue.Id;
            this.Factory.Preferences.CurrentTitle = this.Issue.PublicationId;
			this.Factory.Analytics.TrackIssue(AnalyticEvents.IssueOpened.ToString(),Issue,null);
			this.Factory.Statistics.NotifyIssueOpened(Issue,true);
		}
		
		protected ScreenMessage noItemsMessage;
		public virtual ScreenMessage MessageNoItems 
		{
			get{
				var strings=this.Factory.Strings;
				// Built once from the factory's strings and cached; assigning null makes the next
				// read rebuild it.
				if(noItemsMessage==null)
				{
					var noItemFontSize=NoteParagraphFontSize.Normal; 
					noItemsMessage=new ScreenMessage(strings.READ);
					noItemsMessage.SetMessages(strings.NO_PDF_TO_DISPLAY);
					noItemsMessage.SetFontSize(noItemFontSize);
				}
				return noItemsMessage;
			}
			set{noItemsMessage=value;}
		}
		
		#region Async methods
		/// <summary>
		/// HasBookmarkOnPage becomes true only when the background query succeeds and finds at
		/// least one bookmark; a failed query clears it.
		/// </summary>
		public Task UpdateBookmarOnPageAsync(int pageNumber)
		{
			return Task
						.Factory
							.StartNew<List<Bookmark>>(()=>{
								return this.Factory.Bookmarks.GetBookmarksByIssueAndPage(this.Issue.Id,pageNumber);
							})
								.ContinueOnCurrentThread(res=>this.HasBookmarkOnPage = res.IsFaulted==false && res.Result.Count>0);
		}
		
		public Task ToggleBookmarkOnCurrentPage()
		{
			return Task
						 .Factory
						 	.StartNew<bool>(()=>{
								// With no bookmark on the page, one is saved under the issue
								// title, and the result is true only if Save returns non-null.
								// Otherwise every bookmark on the page is deleted and the result
								// is false.
								var bookmarksOnPage=this.Factory.Bookmarks.GetBookmarksByIssueAndPage(this.Issue.Id,this.CurrentPage);
								
								var rez=false;
								if(bookmarksOnPage.Count==0)
								{
									var rz=this.Factory.Bookmarks.Save(new Bookmark{
										Date=DateTime.Now,
										PageNumber=this.CurrentPage,
										IssueId=this.Issue.Id,
										BookmarkName=this.Issue.Title});
									
									if(rz!=null)
									{
										rez=true;
									}
								}else{
									foreach(var bm in bookmarksOnPage)
									{
										this.Factory.Bookmarks.Delete(bm);
									}
									rez=false;
								}
								return rez;
							})
							.ContinueOnCurrentThread(rez=>{
								// A failure is logged with the issue id and page and leaves
								// HasBookmarkOnPage unchanged.
								if(rez.IsFaulted){
									this.Factory.Loger.LogExceptionAsync("ADDING_BOOKMARK_EXCEPTION",rez.Exception,
										new Dictionary<string,string>{
											{"IssueId",this.Issue.Id.ToString()},
											{"PageNumber",this.CurrentPage.ToString()}
										});
								}else{
									this.HasBookmarkOnPage=rez.Result;	
								}
							});
		}
		#endregion
	}
}
