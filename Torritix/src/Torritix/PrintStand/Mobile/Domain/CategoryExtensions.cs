/*
 * Reorders categories by whether their Id is in the user's PreferedCategories. When that list is
 * null, the input list itself comes back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torritix.PrintStand.Mobile.Domain
{
    public static class CategoryExtensions
    {
        public static List<Category> SortByUserPreference(this List<Category> categories, User user)
        {
            if (user.PreferedCategories != null)
            {
                // OrderByDescending on a bool puts true first, so preferred categories lead. The
                // sort is stable, keeping the original order within each group.
                return categories.OrderByDescending(p => user.PreferedCategories.Contains(p.Id))
                    .ToList();
            }

            return categories;
        }

        public static  List<Category> SortByUserPreferenceAscending(this List<Category> categories, User user)
        {
            if (user.PreferedCategories != null)
            {
                // Ascending order puts false first, so preferred categories move to the end.
                return categories.OrderBy(p => user.PreferedCategories.Contains(p.Id))
                    .ToList();
            }

            return categories;
        }
    }
}
