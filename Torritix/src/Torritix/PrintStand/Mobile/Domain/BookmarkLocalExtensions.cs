/*
 * Builds grouped and filtered views of a list of local bookmarks. GetGroupQuery turns the list
 * into titled sections, each listing its bookmarks newest first: one flat section, one section per
 * publication, or one per calendar day. ApplyFilter narrows the list by whitespace-separated words
 * in the fields chosen by the search scope. It matches case-insensitively through ContainsAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvoLin.Utilities;

namespace Torritix.PrintStand.Mobile.Domain
{
    public static class BookmarkLocalExtensions
    {
        public static List<BookmarkSection> GetGroupQuery(this List<BookmarkLocal> bookmarkList, GroupType groupType, Issue issue)
        {
            switch (groupType)
            {
                case GroupType.Flat:

                    List<BookmarkLocal> tempFlat = new List<BookmarkLocal>();

                    // With an issue, only bookmarks whose IssueId equals issue.Id are kept;
                    // without one, every bookmark is kept. Both branches sort newest Date first.
                    if (issue != null)
                    {

                        tempFlat = bookmarkList
                           .Where(item => item.IssueId == issue.Id)
                           .OrderByDescending(item => item.Date)
                           .ToList();
                    }
                    else
                    {
                        tempFlat = bookmarkList
                           .OrderByDescending(item => item.Date)
                           .ToList();
                    }

                    List<BookmarkSection> sectionFlat = new List<BookmarkSection>();

                    // The flat view is always a single section with an empty title, even when no
                    // bookmarks remain.
                    sectionFlat.Add(new BookmarkSection()
                    {
                        Title = string.Empty,
                        Bookmarks = tempFlat
                    });

                    return sectionFlat;

                case GroupType.Title:

                    // Bookmarks whose Issue has no Publication are dropped. Groups are keyed by
                    // the Publication object and titled with its Title. Sections keep the order in
                    // which each publication first appears in the list.
                    return bookmarkList
                        .Where(item => item.Issue.Publication != null)
                        .GroupBy<BookmarkLocal, Publication, TitledGroup<string, List<BookmarkLocal>>>(key => key.Issue.Publication, (key, group) => new TitledGroup<string, List<BookmarkLocal>>(key.Title, group.OrderByDescending(item => item.Date).ToList()))
                        .Select(item => new BookmarkSection
                        {
                            Title = item.Title,
                            Bookmarks = item.Bookmarks

                        })
                        .ToList();

                case GroupType.Date:

                    // Date.Date drops the time of day, so all bookmarks of one calendar day share
                    // a section. Sections run newest day first and are titled with the short date
                    // of the current culture.
                    return bookmarkList
                        .GroupBy<BookmarkLocal, DateTime, TitledGroup<DateTime, List<BookmarkLocal>>>(key => key.Date.Date, (key, g) => new TitledGroup<DateTime, List<BookmarkLocal>>(key, g.OrderByDescending(item => item.Date).ToList()))
                        .OrderByDescending(item => item.Title)
                        .Select(item => new BookmarkSection
                        {
                            Title = item.Title.ToShortDateString(),
                            Bookmarks = item.Bookmarks
                        })
                        .ToList();
            }

            // Reached only for a GroupType value not handled above, so callers get null rather
            // than an empty list.
            return null;

        }
		
		#region [ Filtering ]

        /// <summary>
        /// Applies the filter
        /// </summary>
        /// <param name="bookmarks">Bookmarks.</param>
        /// <param name="filterText">Filter text.</param>
        /// <param name="scopeType">Scope type.</param>
        public static List<BookmarkLocal> ApplyFilter(this List<BookmarkLocal> bookmarks, string filterText, SearchBarScopeType scopeType)
        {

            // Blank or null text returns the input list itself, not a copy.
            if (string.IsNullOrWhiteSpace(filterText))
            {
                return bookmarks;
            }

            // Split() with no arguments splits on whitespace. Repeated spaces yield empty words,
            // which every string contains.
            string[] splitWords = filterText.Split();
            List<BookmarkLocal> results = new List<BookmarkLocal>();

            switch (scopeType)
            {

                case SearchBarScopeType.All:

                    // A bookmark matches when one single field holds every word; words are not
                    // pooled across fields. A null note is skipped rather than compared.
                    results = bookmarks
                        .Where(item =>
                            item.BookmarkName.ContainsAll(splitWords)
                            || (item.BookmarkNote != null && item.BookmarkNote.ContainsAll(splitWords))
                            || item.Issue.Title.ContainsAll(splitWords)
                            || item.Issue.Publication.Title.ContainsAll(splitWords)
                        )
                        .ToList();

                    break;
                case SearchBarScopeType.Titles:

                    results = bookmarks
                        .Where(
                            item => item.Issue.Publication.Title.ContainsAll(splitWords)
                        )
                        .ToList();

                    break;

                case SearchBarScopeType.Notes:

                    results = bookmarks
                        .Where(
                            item => item.BookmarkNote != null && item.BookmarkNote.ContainsAll(splitWords)
                        )
                        .ToList();

                    break;
            }

            // A scope value without a case leaves results as the empty list created above.
            return results;
        }
		#endregion
    }
}
