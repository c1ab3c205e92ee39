/*
 * Holds the state of one page of a text-view reader for an issue: the issue, the current page
 * number, shared view settings and file locations. Page numbers are converted to the issue's
 * text-view positions, and HasNextPage and HasPreviousPage use those positions to bound
 * navigation. Setting PageNumber to a new value raises PropertyChanged.
 */
using System;
using System.ComponentModel;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.ViewModels
{		
	public class TextViewPageModel : IViewModel, INotifyPropertyChanged
	{
		public EventHandler<EventArgs> WillChangePage;		
		public event PropertyChangedEventHandler PropertyChanged;

		int pageNumber;
		
		/// <summary>
		/// Every instance starts with the shared TextViewViewSettings.Default object, so zoom or
		/// theme changes made through one page model are seen by every model that kept that
		/// reference.
		/// </summary>
		public TextViewPageModel() : base()
		{
			this.ViewSettings = TextViewViewSettings.Default;
		}

		public TextViewPageModel (Issue issue, int pageNumber = 1) : this ()		
		{
			this.Issue = issue;
			this.PageNumber = pageNumber;
		}
		
		public void FirePageChangeEvent()
		{
			if( WillChangePage != null )
				WillChangePage(this, new EventArgs());
		}
		
		public TextViewViewSettings ViewSettings {get; set; }			
		public string Url { get; set; }		
		public bool HasLocalFile { get; set; }			
		public string LocalFileUrl { get; set; }
		
		public int PageNumber 
		{
			get { return this.pageNumber; }			
			set 
			{
				if (this.pageNumber != value)
				{
					this.pageNumber = value;
					if (this.PropertyChanged != null)
					{
						this.PropertyChanged(this, new PropertyChangedEventArgs("PageNumber"));
					}
				}
			}
		}
		public Issue Issue {get; set;}
		public bool InDebug { get; set; }
		
		/// <summary>
		/// True while the page's position is below the last index. For example, with 10 total pages
		/// a position of 8 gives true and 9 gives false.
		/// </summary>
		public bool HasNextPage
		{
			get 
			{
				// For text, pdf and comic issues this logic is different.
				return this.Issue.TextViewPositionForPageNumber(this.PageNumber) < (this.Issue.TextViewTotalPages -1);
			}
		}
		
		public bool HasPreviousPage
		{
			get 
			{
				return this.Issue.TextViewPositionForPageNumber(this.PageNumber) > 0;
			}
		}
		
		/// <summary>
		/// Copies only Issue, Url, ViewSettings and InDebug. The copy's PageNumber is 0, and its
		/// file fields and page-change handler are unset.
		/// </summary>
		public TextViewPageModel Clone()
		{
			TextViewPageModel textVm = new TextViewPageModel();
			textVm.Issue = this.Issue;
			textVm.Url = this.Url;					
			textVm.ViewSettings = this.ViewSettings;
			textVm.InDebug = InDebug;
			return textVm;
		}
	}
}
