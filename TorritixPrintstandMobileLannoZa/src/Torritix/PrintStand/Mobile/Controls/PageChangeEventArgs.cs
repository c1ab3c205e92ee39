using System;

namespace Torritix.PrintStand.Mobile.Controls
{
	/// <summary>
	/// A change of the shown page, from one page number to another.
	/// </summary>
	public class PageChangeEventArgs : EventArgs
	{
		public int From { get; set; }

		public int To { get; set; }
	}
}
