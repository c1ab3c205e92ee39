/*
 * Holds descriptive data about a client release: name, id, message, publish date, published and
 * latest flags, and a list of compatible version strings. The list is not initialized, so it stays
 * null until set.
 */
using System;
using System.Collections.Generic;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class ClientVersion
	{
		#region Properties

        public string Name { get; set; }
        public string Id { get; set; }
		public string Message { get; set; }
		public DateTime PublishDate { get; set; }
		public bool IsPublished { get; set; }
        public bool IsLatest { get; set; }
        public List<string> CompatibleWithVersions { get; set; }

		#endregion

        public ClientVersion()
        {
        }
    }
}
