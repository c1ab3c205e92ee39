/*
 * Event arguments that carry the IssueViewModel of a clicked issue item; the item can still be
 * replaced after construction.
 */
using System;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class IssueItemClickEventArgs : EventArgs
	{
		public IssueItemClickEventArgs(IssueViewModel item)
		{
			this.Item = item;
		}

		public IssueViewModel Item { get;set; }
	}
}
