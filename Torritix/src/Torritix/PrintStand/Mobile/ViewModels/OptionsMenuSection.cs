/*
 * A titled, hideable list of option menu items; the title is checked for null only in the
 * constructor, while the Title setter accepts any value.
 */
using System;
using System.Collections.Generic;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class OptionsMenuSection : List<OptionMenuItemViewModel>
	{
		#region Constructors
		
		private string title;
		/// <summary>
		/// The items are copied into the list by the base constructor before the title check runs.
		/// So a null items sequence throws before a null title would.
		/// </summary>
		public OptionsMenuSection (string title, IEnumerable<OptionMenuItemViewModel> items) : base(items)
		{
			if (title == null)
				throw new ArgumentNullException ("title");
			
			this.title = title;
		}
		
		public OptionsMenuSection (string title) : this(title, new List<OptionMenuItemViewModel> ())
		{
			
		}
		#endregion	
		
		public string Title
		{
			get{ return title;}
			set{ title=value;} 
		}
		
		public bool IsHidden
		{
			get;
			set;
		}
		
		private OptionsMenuViewModel Parent
		{
			get;
			set;
		}
		
	}
}
