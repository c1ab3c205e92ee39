/*
 * Stores a rating aggregate for one item as a running sum and count, and derives the average when
 * it is read.
 */
using ValvoLin.Utilities.SQLite;
using Newtonsoft.Json;

namespace Torritix.PrintStand.Mobile.Domain
{
    public class ItemRating
    {
        public ItemRating()
        {
        }

		[JsonProperty("_id")]
        [PrimaryKey]
        public string Id { get; set; }

		public ProductItemType ItemType { get; set; }

		public string ItemId { get; set; }

		public virtual float SumRatings { get; set; }

		public virtual long CountRatings { get; set; }

		/// <summary>
		/// With CountRatings at zero, this float division gives NaN or infinity instead of
		/// throwing.
		/// </summary>
		public virtual float AverageRating
		{
			get
			{
				return SumRatings / CountRatings;
			}
		}
    }
}
