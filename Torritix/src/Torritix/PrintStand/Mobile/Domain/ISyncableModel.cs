using System;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// A record synced with the server: soft-delete flag and add and modify timestamps.
	/// </summary>
	public interface ISyncableModel<T>
	{
		T Id { get; set; }

		bool IsDeleted { get; set; }

		DateTime DateAdded { get; set; }

		DateTime DateModified { get; set; }
	}
}
