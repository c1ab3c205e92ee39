/*
 * Plain pair of ids tying one category to one publication.
 */
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	public class CategoryPublication
	{
		public CategoryPublication ()
		{
		}
		public int CategoryId { get; set; }
		public int PublicationId { get; set; }
	}	
}
