namespace ValvoLin.Utilities
{
	/// <summary>
	/// A list of items under a title (e.g. bookmarks grouped by issue).
	/// </summary>
	public class TitledGroup<TKey, TList>
	{
		public TitledGroup (TKey title, TList bookmarks)
		{
			Title = title;
			Bookmarks = bookmarks;
		}

		public TKey Title { get; set; }

		public TList Bookmarks { get; set; }
	}
}
