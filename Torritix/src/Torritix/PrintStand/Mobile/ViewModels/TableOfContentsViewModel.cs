/*
 * Supplies the table of contents for one issue. TocList loads from the table of contents service
 * the first time it is read, or through LoadAsync on a background task. Every time the list is
 * set, each item is stamped with the issue and the current style. The constructor subscribes to
 * the service's repository-change event, which reloads the list, and Dispose unsubscribes.
 * SelectedToc holds the id of the chosen item, and CurrentPage turns that id into a page number.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ValvoLin.Utilities.Services;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class TableOfContentsViewModel : INotifyPropertyChanged, IDisposable, IViewModel
	{
		#region Properties and Fields
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public IServiceFactory Factory { get; set; }

		public Issue Issue { get; set; }

		TableOfContentsStyle style = null;
		public TableOfContentsStyle Style {
			get
			{
				// The getter falls back to TableOfContentsStyle.Default, so reading Style never
				// gives null.
				if(style == null)
					style = TableOfContentsStyle.Default;
				
				return style;
			}
			set
			{
				if(value != style)
				{
					style = value;
					
					// Recasting
					foreach (TableOfContentsItem i in TocList) {
						i.Style = this.style;
					}
					
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs("Style"));
				}
			}
		}
		
		List<TableOfContentsItem> tocList = null;
		public List<TableOfContentsItem> TocList {
			get
			{
				if(tocList == null){
					// On first read the list is fetched synchronously on the calling thread.
					tocList = Factory.TableOfContents.GetTocForIssue(Issue.Id,-1);
				foreach (var i in tocList) {
						i.Issue = this.Issue;
						// This uses the Style property, so items get the default style when none
						// has been set.
						i.Style = this.Style;
					}
				}
				
				return tocList;
			}
			set
			{
				// The comparison is by reference, so assigning the same list instance again
				// neither restamps the items nor raises a notification.
				if(tocList != value)
				{
					tocList = value;
					
					// Recasting
					foreach (TableOfContentsItem i in tocList) {
						i.Issue = this.Issue;
						i.Style = this.Style;
					}
					
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs("TocList"));
				}
				
			}
		}
		
		
		public bool ShowAsDialog { get; set; }
		
		string selectedToc = null;
		public string SelectedToc
		{
			get { return selectedToc; }
			set {
				// Unlike the other setters here, this one raises a notification on every
				// assignment, even when the value is unchanged.
				selectedToc = value;

				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("SelectedToc"));
			}
		}
		
		private bool allowsSelection = true;
		public bool AllowsSelection
		{
			get { return allowsSelection; }
			set { allowsSelection = value; }
		}
		
		private bool showImageInCell = true;
		public bool ShowImageInCell
		{
			get { return showImageInCell; }
			set { showImageInCell = value; }
		}
		
		public bool Visible { get; set; }
		
		private ViewModelViewState viewModelViewState;
		public ViewModelViewState ViewModelViewState
		{
			get
			{
				return viewModelViewState;
			}
			set
			{
				if (viewModelViewState != value)
				{
					viewModelViewState = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs("ViewModelViewState"));
				}
			}
		}

		#endregion
		
		#region Constructors
		
		public TableOfContentsViewModel(IServiceFactory factory, Issue issue)
		{
			this.Factory = factory;
			this.Issue = issue;
			SelectedToc = null;
			Visible = false;
			
			(Factory.TableOfContents as ServiceBase).OnRepositoryDataChanged += RepositoryDataChanged;
		}
		
		public static TableOfContentsViewModel Create(IServiceFactory factory, Issue issue, bool isDialog = false)
		{
			TableOfContentsViewModel vm = new TableOfContentsViewModel(factory, issue);
			vm.ShowAsDialog = isDialog;
			return vm;
		}
		
		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// This goes through the TocList setter, which attaches the issue and style to each
		/// item and raises the change notification.
		/// </summary>
		public async Task LoadAsync()
		{
			// The fetch runs on a thread-pool task, and the assignment with its notification
			// happens where the await resumes.
			this.TocList =  await Task.Factory.StartNew(()=>{return Factory.TableOfContents.GetTocForIssue(Issue.Id,-1);});
		}
		
		/// <summary>
		/// Returns 0 when no item is selected, the list is not loaded yet, or the selected id is not in it.
		/// </summary>
		public int CurrentPage {
			get {
				if (selectedToc != null) {
					// This reads the field rather than the property, so reading CurrentPage never
					// triggers a load. Example: if SelectedToc is the id of an item with
					// PageNumber 14, the result is 14.
					var tocItem = tocList == null ? null : tocList.Find(p => p.Id == selectedToc);
					return tocItem != null ? tocItem.PageNumber : 0;
				}
				return 0;
			}
		}
		
		#endregion
		
		#region Events Methods
		
		void RepositoryDataChanged(object sender, RepositoryChangedEventArgs args)
		{
			// Assigning a new list raises "TocList" inside the setter and again below; assigning
			// the same instance raises it only below.
			this.TocList =  Factory.TableOfContents.GetTocForIssue(Issue.Id,-1);
			
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs("TocList"));
		}
		
		#endregion
		
		
		#region IDisposable Members
		
		public void Dispose()
		{
			(Factory.TableOfContents as ServiceBase).OnRepositoryDataChanged -= RepositoryDataChanged;
			
			// Style is cleared before tocList, so the setter's loop walks the list already loaded;
			// if the list was never loaded, that loop fetches it first.
			Style = null;
			Issue = null;
			tocList = null;
			selectedToc = null;
		}
		
		#endregion
		
		
	}
}
