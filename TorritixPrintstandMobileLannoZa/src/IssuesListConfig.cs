/*
 * Holds the grid measures of the issues list and derives the gap between items in a row.
 */
namespace Torritix.Printstand.Mobile.LannoZa
{
	public class IssuesListConfig
	{
		public IssuesListConfig()
		{
		}

		public int ItemsPerRow { get; set; }
		public int ListWidth { get; set; }
		public int ItemWidth { get; set; }
		public int ItemPadding { get; set; }
		public bool IsLandscape{ get; set; }
		public int HeaderSize {get; set; }
		public int FooterSize { get; set; }
		public void CalculatePaddings()
		{
			// With one item per row the divisor stays 1 rather than 0; for example ListWidth 1000
			// with 3 items of width 300 gives (1000 - 900) / 2 = 50, with integer division
			// truncating.
			int calculateSize = this.ItemsPerRow > 1 ? this.ItemsPerRow - 1 : this.ItemsPerRow;
			this.ItemPadding = (this.ListWidth - this.ItemsPerRow * this.ItemWidth) / calculateSize;
		}
	}
}
