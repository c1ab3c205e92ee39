/*
 * Prepares the user's bookmarks for a table view: GetNewDataForTableView fetches them through the
 * factory's Bookmarks service, converts them to local bookmarks, filters them by FilterText and
 * SearchScope, and groups them into sections by GroupingType and CurrentIssue. Reading
 * DisplayedBookmarks before any data exists triggers that fetch. ApplyFilter reuses the list from
 * the last fetch, so it relies on a fetch having happened first.
 */
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using System.Collections.Generic;


namespace Torritix.PrintStand.Mobile.ViewModels
{
    public class BookmarksViewModel : IViewModel
    {
        private string comment;

        private IServiceFactory factory;


        /// <summary>
        /// Set only by GetNewDataForTableView; ApplyFilter filters this stored list without
        /// fetching again.
        /// </summary>
        private List<BookmarkLocal> bookmarks;
        private LocalBookmarksConverter bookmarksConverter;

        public BookmarksViewModel(IServiceFactory factory)
        {
            this.factory = factory;
            bookmarksConverter = new LocalBookmarksConverter(factory);
        }

        public Issue CurrentIssue { get; set; }

        public GroupType GroupingType { get; set; }

        public string FilterText { get; set; }

        public SearchBarScopeType SearchScope { get; set; }

        List<BookmarkSection> displayedBookmarks; 

        public List<BookmarkSection> DisplayedBookmarks
        {
            get
            {
                if (displayedBookmarks == null)
                {
                    // The call assigns the new sections through the setter, so the getter then
                    // returns them.
                    GetNewDataForTableView();
                }

                return displayedBookmarks;
            }
            set
            {
                displayedBookmarks = value;
            }
        }

        public bool IsInEditMode { get; set; }

        public List<BookmarkLocal> GetNewDataForTableView()
        {
            List<Bookmark> fromNet = factory.Bookmarks.GetUsersBookmarks();

            bookmarks = bookmarksConverter.ConvertBookmarks(fromNet);

            List<BookmarkLocal> filteredBookmarks = bookmarks.ApplyFilter(FilterText, SearchScope);

            DisplayedBookmarks = filteredBookmarks.GetGroupQuery(GroupingType, CurrentIssue);


            // Returns the flat filtered list, while DisplayedBookmarks holds the grouped sections
            // built from it.
            return filteredBookmarks;
        }

        public void ApplyFilter()
        {
            // Set the filter, scope and grouping properties before calling, since they are read
            // here.
            List<BookmarkLocal> filteredBookmarks = bookmarks.ApplyFilter(FilterText, SearchScope);

            DisplayedBookmarks = filteredBookmarks.GetGroupQuery(GroupingType, CurrentIssue);
        }

    }

}
