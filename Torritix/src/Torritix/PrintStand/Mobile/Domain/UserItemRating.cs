/*
 * Extends an item rating with one user's rating plus a soft-delete flag and timestamps, and
 * implements ISyncableModel<string>.
 */
using System;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class UserItemRating : ItemRating, ISyncableModel<string>
	{
		public UserItemRating()
		{
		}

		public string UserId { get; set; }

		public float UserRating { get; set; }

		public bool IsDeleted { get; set; }

		public DateTime DateAdded { get; set; }

		public DateTime DateModified { get; set; }
	}
}
