/*
 * Holds the ordered items of a bottom navigation bar and keeps each item's IsSelected flag in line
 * with the screen of a linked router. Selection comes from matching Screen values against
 * Router.Current when items are inserted, when GoToScreen navigates and on every generic
 * enumeration. GoToScreen, generic enumeration and Refresh need LinkRouter to have been called
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;
using System.Collections;

namespace Torritix.PrintStand.Mobile.ViewModels
{
    public class NavBarViewModel : IEnumerable<NavBarItem>, IViewModel
    {
        private List<NavBarItem> items = new List<NavBarItem>();
        private BottomNavigationBarStyle style = null;

        public IRouter Router { get; private set; }

        public NavBarViewModel(NavBarItem currentScreen)
        {
            if (!items.Contains(currentScreen))
            {
                // No router can be linked yet, so CurrentScreen is null and the item starts
                // unselected.
                currentScreen.IsSelected = CurrentScreen == currentScreen;
                items.Add(currentScreen);
            }
        }

        public NavBarViewModel()
        {

        }
        
        public void LinkRouter(IRouter router)
        {
            Router = router;
        }
        
        public void UnlinkRouter()
        {
            Router = null;
        }

        /// <summary>
        /// Matches on Screen rather than on the item itself, so any item for the same screen finds
        /// the stored one.
        /// </summary>
        NavBarItem FirstOrDefault(MWNavItem item)
        {
            return items.FirstOrDefault(p => p.Screen == item.Screen);
        }

        public NavBarItem CurrentScreen 
		{ 
			get 
			{ 
				if (Router != null)
					return FirstOrDefault(Router.Current);
				return null;
			} 
		}

        public void GoToScreen(NavBarItem screen, object context = null)
        {
            if (screen != CurrentScreen)
            {
                var viewModel = FirstOrDefault(screen);
                // When no stored item shares the screen, nothing changes and the router is not
                // called.
                if (viewModel != null)
                {
                    // Clearing every flag first leaves only the found item selected.
                    items.ForEach(p => { p.IsSelected = false; });
                    viewModel.IsSelected = true;
                    Router.GoTo(screen, true, context);
                }
            }
        }

        public BottomNavigationBarStyle Style 
		{ 
			get 
			{ 
				// An unset or null style falls back to BottomNavigationBarStyle.Default.
				return style == null ? BottomNavigationBarStyle.Default : style; 
			} 
			set { 
				style = value; 
			} 
		}

        public void Add(NavBarItem item)
        {
            item.IsSelected = (item == CurrentScreen);
            items.Add(item);
        }

        public void Insert(int index, NavBarItem item)
        {
            item.IsSelected = (item == CurrentScreen);
            items.Insert(index, item);
        }

        public void InsertRange(int index, IEnumerable<NavBarItem> items)
        {
            foreach (var item in items)
                item.IsSelected = (item == CurrentScreen);
            // The parameter shadows the field, hence this.items.
            this.items.InsertRange(index, items);
        }

        public void AddRange(IEnumerable<NavBarItem> items)
        {
            foreach (var item in items)
                item.IsSelected = (item == CurrentScreen);
            this.items.AddRange(items);
        }

        public void Remove(int index)
        {
            items.RemoveAt(index);
        }

        public void Remove(NavBarItem item)
        {
            items.Remove(item);
        }

        /// <summary>
        /// Rewrites every item's IsSelected from Router.Current as it yields, so a plain foreach
        /// also refreshes selection.
        /// </summary>
        public IEnumerator<NavBarItem> GetEnumerator()
        {
            foreach(var i in items)
            {
                if (i.Screen == Router.Current.Screen)
                    i.IsSelected = true;
                else
                    i.IsSelected = false;
                yield return i;
            }

        }

        /// <summary>
        /// The non-generic path returns the list enumerator directly and leaves IsSelected
        /// untouched.
        /// </summary>
        IEnumerator System.Collections.IEnumerable.GetEnumerator() { return items.GetEnumerator(); }

        public void Refresh()
        {
            // Where runs through the generic enumerator, so selection is refreshed before the
            // visible items are copied.
            var visibleItems = this.Where(p => p.IsVisible).ToList();
            visibleItems.ForEach(p =>
            {
                // The current screen is skipped, and the refresh task is started without being
                // awaited.
                if (p.ViewModel is IRefreshableViewModel && Router.Current.Screen != p.Screen)
                    (p.ViewModel as IRefreshableViewModel).RefreshItemsAsync(-1, 0);
            });
        }
    }
}
