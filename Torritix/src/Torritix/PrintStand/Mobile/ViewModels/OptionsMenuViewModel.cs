/*
 * Builds and drives a sectioned options menu. Items are grouped into titled sections through the
 * AddToSection overloads, and the visible sections are exposed for display. When an item is
 * chosen, subscribers to OnMenuItemBeforeInvoke can take over the action; otherwise the item
 * navigates through Router or runs its callback. Style and SelectedItem changes are reported
 * through PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;
using Newtonsoft.Json.Linq;
using System.ComponentModel;

namespace Torritix.PrintStand.Mobile.ViewModels
{
    public class OptionsMenuViewModel : IViewModel, INotifyPropertyChanged
    {
        OptionsMenuStyle style;
        OptionMenuItemViewModel selectedItem;

        public IRouter Router { get; set; }

        public OptionsMenuStyle Style
        {
            get
            {
                // Falls back to OptionsMenuStyle.Default lazily, so the getter never returns null
                // even if null is assigned later.
                if (style == null)
                {
                    style = OptionsMenuStyle.Default;
                }
                return style;
            }
            set
            {
                if (value != style)
                {
                    style = value;
                    SendPropertyChanged("Style");
                }
            }
        }

        public OptionMenuItemViewModel SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                if (value != selectedItem)
                {
                    selectedItem = value;
                }

                // Notifies for any non-null value, even when it equals the current selection, so
                // picking the same item again still raises SelectedItem. Setting null clears the
                // selection without any notification.
                if (value != null)
                    SendPropertyChanged("SelectedItem");
            }
        }

        public List<OptionsMenuSection> Sections { get; set; }

        /// <summary>
        /// Flattens every section in list order, including sections with IsHidden set, into a new
        /// list on each read.
        /// </summary>
        public List<OptionMenuItemViewModel> DisplayedMenuItems
        {
            get
            {
                var result = new List<OptionMenuItemViewModel>();

                Sections.ForEach((p) =>
                {
                    result.AddRange(p);
                });
                return result;
            }
        }

        /// <summary>
        /// Builds a new filtered list on each read. Row indices used by InvokeItemAtIndex refer to
        /// this list, not to Sections.
        /// </summary>
        public List<OptionsMenuSection> DisplayedSections
        {
            get
            {
                return (from s in Sections
                    where s.IsHidden == false
                    select s).ToList();
            }
        }

        public OptionsMenuViewModel()
        {
            Sections = new List<OptionsMenuSection>();
        }

        public void AddToSection(string sectionTitle, OptionMenuItemViewModel menuItem)
        {
            // Titles are compared with string equality, so the first section whose title matches
            // receives the item. A new title appends a section at the end, which means sections
            // appear in order of first use.
            var section = (from s in Sections
                where s.Title == sectionTitle
                select s).FirstOrDefault();
            if (section == null)
            {
                section = new OptionsMenuSection(sectionTitle);
                Sections.Add(section);
            }
            section.Add(menuItem);
        }

        public void AddToSection(string sectionTitle, MWNavItem navigationItem, string title)
        {
            var vm = new OptionMenuItemViewModel(MenuItemActionType.Screen, title);
            vm.NavigationItem = navigationItem;

            AddToSection(sectionTitle, vm);
        }

        public void AddToSection(string sectionTitle, Action action, string title)
        {
            var vm = new OptionMenuItemViewModel(MenuItemActionType.Callback, title);
            vm.Callback = action;

            AddToSection(sectionTitle, vm);
        }

        /// <summary>
        /// Creates an item of type Inactive, which InvokeItem neither navigates from nor calls
        /// back.
        /// </summary>
        public void AddToSection(string sectionTitle, string inactiveLabel)
        {
            var vm = new OptionMenuItemViewModel(MenuItemActionType.Inactive, inactiveLabel);

            AddToSection(sectionTitle, vm);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<OptionsMenuBeforeInvokeEventArgs> OnMenuItemBeforeInvoke;

        private void SendPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        /// <summary>
        /// Returns true only when a subscriber sets Accept. If there are no subscribers, or a
        /// handler throws, it returns false; a thrown exception is logged first.
        /// </summary>
        bool SendBeforeItemIvokedWithAccept(OptionMenuItemViewModel item)
        {
            if (OnMenuItemBeforeInvoke == null)
                return false;
            try
            {
                var args = new OptionsMenuBeforeInvokeEventArgs(item);
                OnMenuItemBeforeInvoke(this, args);
                return args.Accept;
            }
            catch (Exception ex)
            {
                FactoryFacade.Factory.Loger.LogExceptionAsync("ON_OPTIOONS_MENU_SLECTED", ex);
                return false;
            }
        }

        public void InvokeItemAtIndex(int section, int row)
        {
            // Indexes visible sections only, so with sections A (hidden) and B, section 0 means B.
            // An index out of range throws.
            var item = DisplayedSections[section][row];
            InvokeItem(item);
        }

        public void InvokeItem(OptionMenuItemViewModel item, object context = null)
        {
            var invokeItem = SendBeforeItemIvokedWithAccept(item);

            // A true Accept from a handler suppresses the default action. Inactive items fall
            // through both branches and do nothing.
            if (invokeItem == false)
            {
                if (item.ActionType == MenuItemActionType.Screen)
                    Router.GoTo(item.NavigationItem, true, context);
                else if (item.ActionType == MenuItemActionType.Callback)
                    item.Callback();
            }

        }
    }
}
