using System;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.Printstand.Mobile.LannoZa.Fragments
{
	/// <summary>
	/// The article picked in the side table of contents.
	/// </summary>
	public class SelectedTocEventArgs : EventArgs
	{
		public TableOfContentsItem Item { get; set; }
	}
}
