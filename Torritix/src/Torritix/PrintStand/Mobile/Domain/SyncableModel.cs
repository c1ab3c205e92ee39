/*
 * Generic base for synced records: an overridable Id of type T, a soft-delete flag, and added and
 * modified timestamps.
 */
using System;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class SyncableModel<T> : ISyncableModel<T>
	{
		public SyncableModel()
		{
		}

		public virtual T Id { get; set; }

		public bool IsDeleted { get; set; }

		public DateTime DateAdded { get; set;	}

		public DateTime DateModified { get; set; }
	}
}
