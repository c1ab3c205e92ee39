/*
 * Draws a row of dot TextViews inside a given LinearLayout to show which page of a pager is
 * current. Setting TotalItems rebuilds every dot and colors the dot at the current SelectedItem
 * index as selected. Setting SelectedItem afterwards only recolors the previous and new dots. Both
 * setters read the shared selectedItem and previousItem fields, so either order of setting leaves
 * the right dot highlighted.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Widget;
using Torritix.Printstand.Mobile.LannoZa.Utils;

namespace Torritix.Printstand.Mobile.LannoZa
{
    public class PageIndicator
    {
        private readonly Color selectedColor;
        private readonly Color unselectedColor;
        private readonly int itemSize;
        private LinearLayout layout;
        private int previousItem;
        private int selectedItem;
        private int totalItems;
        private System.Collections.Generic.List<TextView> items = new System.Collections.Generic.List<TextView>();
     

        public PageIndicator(LinearLayout layout)
        {
            this.layout = layout;
            this.selectedColor = layout.Context.Resources.GetColor(Resource.Color.tocSelectedItemBackground);
            this.unselectedColor = layout.Context.Resources.GetColor(Resource.Color.tocUnselectedItemBackground);

            // The dot size is 18 on phones and 36 otherwise, converted with
            // UIHelpers.ConvertInPixels and then used as the dot's text size.
            int size = Android.App.Application.Context.IsPhone() ? 18 : 36;
            this.itemSize = UIHelpers.ConvertInPixels(size, layout.Context);
        }

        public System.Collections.Generic.List<TextView> Items
        {
            get
            {
                return items;
            }
        }

        public int SelectedItem
        {
            get
            {
                return selectedItem;
            }

            set
            {
                // Example: with three dots and previousItem 0, setting 2 turns dot 0 unselected
                // and dot 2 selected, then records 2 as previousItem. An index at or past
                // Items.Count colors nothing but is still stored, so a later TotalItems rebuild
                // highlights that dot if it falls in range.
                this.selectedItem = value;
                if (value < this.Items.Count)
                {
                    if (previousItem < this.Items.Count)
                    {
                        this.Items[previousItem].SetTextColor(unselectedColor);
                    }
                    this.Items[value].SetTextColor(selectedColor);
                }
                previousItem = value;
            }
        }

        public int TotalItems
        {
            get
            {
                return totalItems;
            }
            set
            {
                this.totalItems = value;
                // Old dots are removed from both the layout and the list, so Items indexes always
                // match the layout's children.
                layout.RemoveAllViews();
                this.Items.Clear();
                for (int i = 0; i < this.totalItems; i++)
                {
                    TextView item = new TextView(this.layout.Context);
                    item.Text = ".";
                    item.TextSize = this.itemSize;
                    item.Typeface = Typeface.DefaultBold;
                    
                    var color = i == this.SelectedItem ? this.selectedColor : this.unselectedColor;

                    item.SetTextColor(color);
                    this.Items.Add(item);
                    this.layout.AddView(item);
                }
            }
        }
    }
}
