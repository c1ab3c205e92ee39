/*
 * A screen component annotation that adds a title and a URL to the inherited size, position and
 * page.
 */
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain.Annotations
{
    public class LinkAnnotation : ScreenComponent
	{
		public LinkAnnotation()
		{
		}

		public string Title { get; set; }
		public string Url { get; set; }
	}
}
