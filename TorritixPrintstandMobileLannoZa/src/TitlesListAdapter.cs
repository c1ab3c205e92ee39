/*
 * List adapter for the titles list that hands row counting and row building to a
 * TitlesAdapterProvider. The provider is set up with one header position and one footer position.
 * Built rows are kept in a cache keyed by position, holding up to CacheSize views, and are
 * returned in place of convertView. NotifyDataSetChanged recounts the rows and empties the cache,
 * while RefreshItem drops a single cached row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;
using Torritix.PrintStand.Mobile.ViewModels;
using Android.Views;


namespace Torritix.Printstand.Mobile.LannoZa
{
	public class TitlesListAdapter : BaseAdapter
	{
		TitleListViewModel model;
		private Context context;
		private LayoutInflater inflater;
		private IssuesListConfig listConfig;

		private int i = 0;
		private TitlesAdapterProvider provider;
		private Dictionary<int, View> itemsCache = new Dictionary<int,View>();

		public TitlesListAdapter(Context context, TitleListViewModel model, IssuesListConfig listConfig)
		{
			this.model = model;
			this.context = context;
			CacheSize = 30;

			provider = new TitlesAdapterProvider (context, model, listConfig);
			// The 2 extra positions cover the header at position 0 and the footer at the last
			// position.
			provider.OffsetTopAndBottom = 2;
			provider.Init ();
		}

		public int CacheSize { get; set; }

		public IssuesListConfig ListConfig {
			get { return provider.ListConfig; }
			set { provider.ListConfig = value; }
		}

		public TitleGridCellType ItemsType {
			get
			{
				return this.model.CellTypeForItemAt(0);
			}
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return 0;
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override int Count {
			get {
				return provider.Count;
			}
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View returnView = null;

			if(itemsCache.ContainsKey(position)){
				returnView = itemsCache[position];
			}
			else{
				// When the cache is full, the key the dictionary enumerates first is evicted; a
				// CacheSize of 0 or less turns eviction off.
				if(itemsCache.Count == CacheSize && CacheSize > 0){
					itemsCache.Remove(itemsCache.Keys.First());
				}
				returnView = provider.GetView(position);
				itemsCache[position] = returnView;
			}

			return returnView;
		}

		public override void NotifyDataSetChanged ()
		{
			provider.ResetCount ();
			itemsCache.Clear ();
			base.NotifyDataSetChanged ();
		}

		public void RefreshItem(int position){
			// The index is shifted by one to skip the header row at position 0, so index 0 is
			// cached at position 1.
			itemsCache.Remove (position + 1);
			base.NotifyDataSetChanged ();
		}
	}
}
