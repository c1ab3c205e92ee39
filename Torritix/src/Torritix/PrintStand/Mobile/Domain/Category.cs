using System.Collections.Generic;
using ValvoLin.Utilities.SQLite;
using Newtonsoft.Json;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// Class to store information about an category
	/// </summary>
	public class Category
	{
		public Category()
		{
		}

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		[JsonProperty("_id")]
		[PrimaryKey]
		public int Id{ get; set; }

		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		/// <value>The title.</value>
		public string Title{ get; set; }

		/// <summary>
		/// Gets or sets the publications used to populate the category Page.
		/// </summary>
		/// <value>The publication identifiers.</value>
		[Ignore]
		public List<int> Publications{ get; set; }
	}
}
