/*
 * SQLite row recording a database version string and the time it was installed, under an
 * auto-incremented integer key.
 */
using System;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class DbVersion
	{
		public DbVersion ()
		{
		}

		[AutoIncrement, PrimaryKey]
		public int Id { get; set; }

		public String VersionNumber { get; set; }

		public DateTime DateInstalled { get; set; }
	}
}
