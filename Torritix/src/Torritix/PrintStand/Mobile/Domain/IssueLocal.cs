/*
 * Pairs an Issue with a map from page number to cover image path, which callers fill through the
 * read-only CoverPageImagePaths property.
 */
using System.Collections.Generic;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class IssueLocal
	{
		private Dictionary<int, string> coverPageImagePaths = new Dictionary<int, string>();

		public IssueLocal()
		{
		}
			
		public Issue Issue { get; set; }

		public Dictionary<int, string> CoverPageImagePaths {
			get { return coverPageImagePaths; }
		}

		/// <summary>
		/// A page with no stored path gives an empty string, not null.
		/// </summary>
		public string GetIssuePathForPage(int pageNumber)
		{
			if (!CoverPageImagePaths.ContainsKey(pageNumber))
			{
				return string.Empty;
			}

			return CoverPageImagePaths[pageNumber];
		}
	}
}
