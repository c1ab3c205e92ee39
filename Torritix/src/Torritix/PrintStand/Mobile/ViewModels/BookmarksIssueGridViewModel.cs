/*
 * Grid of the user's bookmarks, each shown as an issue item that carries its bookmark's page and
 * note. A refresh loads every bookmark, fetches their issues and publications in batches, and
 * builds one item per bookmark. Deletion removes selected items locally at once and deletes the
 * bookmarks in the background.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities.Shared;


namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// GridViewModel of Bookmarked Issues
	/// </summary>
	public class BookmarksIssueGridViewModel : BaseIssueGridViewModel {
		
		public BookmarksIssueGridViewModel(IServiceFactory factory) : base(factory) {
			DisplaysLastIssue = false;
			EditingEnabled = true;
			SetMessages();
		}
		
		/// <summary>
		/// Relies on the base message getters creating their objects on first read; only their text
		/// is replaced here.
		/// </summary>
		private void SetMessages() {
			IStringProvider S = Factory.Strings;
			EditMenuTitleText = S.BOOKMARKS;
			MessageNoItems.SetTitle(S.BOOKMARKS);
			MessageNoItems.SetMessages(new [] {S.NO_BOOKMARK_ITEMS_TO_DISPLAY});
			MessageDeleteConfirmationFooter.SetMessages(new [] {S.DELETE_BOOKMARKS_CONFIRMATION_FOOTER});
			MessageDeleteConfirmationTitle.SetMessages(new [] {S.DELETE_BOOKMARKS_CONFIRMATION_TITLE});
		}

		public override void RefreshItems (int limit = -1, int offset = 0)
		{
			List<Bookmark> bookmarks = Factory.Bookmarks.GetUsersBookmarks();
			// Duplicate issue ids are collapsed so each issue is fetched once. For example, two
			// bookmarks on one issue need one issue lookup.
			var issueIds = bookmarks.GroupBy(p=> p.IssueId).Select(grp=> grp.First().IssueId);
			var issueDictionary = Factory.Issues.WithIds(issueIds).ToDictionary(p=> p.Id);

			// Publication ids are gathered first so that each publication is looked up once,
			// however many issues share it.
			var publicationDict = new Dictionary<int,Publication>();
			foreach(Issue i in issueDictionary.Values) {
				if(!publicationDict.ContainsKey(i.PublicationId)) {
					publicationDict.Add(i.PublicationId, null);
				}	
			}

			var pubKeys = publicationDict.Keys.ToList();
			foreach(int pubId in pubKeys) {
				publicationDict[pubId] = Factory.Publications.ById(pubId);
			}

			var vms = new List<IssueViewModel>();
			// One item is made per bookmark, not per issue, so two bookmarks on the same issue
			// produce two items. Each bookmark's issue must be among those `WithIds` returned, or
			// the dictionary lookup throws.
			foreach(Bookmark bm in bookmarks) {
				Issue i = issueDictionary[bm.IssueId];
				i.Publication = publicationDict[i.PublicationId];
				vms.Add(new IssueBookmarkViewModel( issueDictionary[bm.IssueId], Factory, bm, IsEditing));
			}
			issueVMS = vms;
		}

		public override void DeleteSelected()
		{
			// The casts require every item to be an `IssueBookmarkViewModel`. The ids are copied
			// before `selectedVMS` is cleared, because the background delete still needs them.
			var selectedIds = selectedVMS.Select(p=> ((IssueBookmarkViewModel)p).Bookmark.Id).ToList();
			issueVMS.RemoveAll(p=> selectedIds.Contains(((IssueBookmarkViewModel)p).Bookmark.Id));
			selectedVMS.Clear();
			Task.Factory.StartNew(() => {
				Factory.Bookmarks.DeleteMany(selectedIds);
			}).ContinueOnCurrentThread(r=> {
				if(r.IsFaulted) {
						var ex = new SettingsDict(new object[] { "IssueIds", selectedIds.SafeJoin(", ") });
						Factory.Loger.LogExceptionAsync("BOOKMARKED_ISSUES_DELETE_ERROR", r.Exception, ex);
				}
			});
			// Raised right away, without waiting for the store delete; a failed delete is only
			// logged, with the affected ids.
			PropertyChange("IssueVMS");
		}
	}	
	
	

	/// <summary>
	/// Specific Grid View Model for  Bookmarked Issues Item
	/// </summary>
	public sealed class IssueBookmarkViewModel : IssueViewModel {
		public IssueBookmarkViewModel(Issue issue, IServiceFactory factory, Bookmark bookmark, bool isSelectable = false) : base(issue, factory, isSelectable) {
			Bookmark = bookmark;
			PageNumber = Bookmark.PageNumber; 
			BookmarkNote = Bookmark.BookmarkNote;
			SearchText = base.SearchText + " " + BookmarkNote;
			CoverPageNumber = PageNumber;
		}
		public Bookmark Bookmark { get; set; }

		public int PageNumber {
			get; set;
		}

		public string BookmarkNote {
			get; set;
		}

		/// <summary>
		/// Items are equal when they share issue id and page number. `List.Contains` and
		/// `List.Remove` use this check, so the base selection toggling relies on it.
		/// </summary>
		public override bool Equals (object obj)
		{
			IssueBookmarkViewModel other = obj as IssueBookmarkViewModel;
			if(other != null) {
				return Issue.Id == other.Issue.Id && PageNumber == other.PageNumber;
			} 
			return false;
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode();
		}
	}
	
}
