using System;
using Android.Graphics.Drawables;
using ValvoLin.Utilities;
using System.Collections.Generic;
using Android.Graphics;
using Android.Widget;
using Android.App;
using Torritix.PrintStand.Mobile.Domain;
using System.IO;
using System.ComponentModel;

namespace Torritix.PrintStand.Mobile.Services.Utils
{
	/// <summary>
	/// Puts issue covers into ImageViews. It tries the in-memory LRU cache keyed by issue id, then
	/// the stored cover file, then a CDN download.
	/// </summary>
	public class CoverImageLoader:IDisposable
	{
		LRUCache<int,Drawable> cache;
		IServiceFactory factory;
		int cacheSize;
		/// <summary>
		/// Maps an issue id to the view waiting for its download. Only the first view for an issue
		/// is recorded.
		/// </summary>
		Dictionary<int,ImageView> downloadingItems;
		/// <summary>
		/// The issue id each view was last asked to show.
		/// </summary>
		Dictionary<ImageView,int> viewIssues;
		object dictLocker = new object();
		Drawable defaultDrawable;


		public CoverImageLoader(IServiceFactory factory,int cacheSize,Drawable defaultDrawable)
		{

			this.factory = factory;
			factory.CDN.DownloadIssueCoverFinished+= CDN_DownloadIssueCoverFinished;
			this.cacheSize = cacheSize;
			this.cache = new LRUCache<int, Drawable>(cacheSize);
			this.defaultDrawable = defaultDrawable;
			downloadingItems = new Dictionary<int, ImageView> ();
			viewIssues = new Dictionary<ImageView, int> ();
		}



		/// <summary>
		/// Caches the downloaded cover and, if the view is still on screen, reloads it, which now
		/// hits the cache. The entry stays in downloadingItems, so the issue is never requested
		/// again.
		/// </summary>
		void CDN_DownloadIssueCoverFinished (object sender, AsyncCompletedEventArgs e)
		{
			var token = e.UserState as IssueCDNToken;
			if (downloadingItems.ContainsKey (token.Issue.Id)) {
				cache [token.Issue.Id] = Drawable.CreateFromPath (token.ResultPath);
				var imageView = downloadingItems [token.Issue.Id];
				int shownId;
				if (imageView.IsShown && viewIssues.TryGetValue (imageView, out shownId) && shownId == token.Issue.Id) {
					LoadImage(imageView,token.Issue);
				}
			}
		}

		public void LoadImage(ImageView v,Issue issue){
			viewIssues [v] = issue.Id;


			var coverPath = factory.Storage.GetIssueItemPath (issue, IssueFileItemTypes.CoverImage,-1);

			Drawable d=null;

			// When nothing is cached or stored yet, the view is left as it is until the download
			// finishes.
			if (cache [issue.Id] != null) {
				d= cache [issue.Id];
			}
			else
				if (File.Exists (coverPath)) {
					cache[issue.Id] = Drawable.CreateFromPath (coverPath);
					d=  cache [issue.Id];
				}
				else
					if (!downloadingItems.ContainsKey (issue.Id)) {
						downloadingItems.Add (issue.Id, v);
						factory.CDN.DownloadIssueCoverAsync (issue);
					}

			if(d!=null)
			{
				v.SetImageDrawable(d);

				d=null;
			}

		}

		/// <summary>
		/// Unsubscribing stops the CDN event from calling back into this loader after disposal.
		/// </summary>
		public void Dispose ()
		{

			cache.Purge ();
			defaultDrawable = null;
			if (factory != null) {
				factory.CDN.DownloadIssueCoverFinished -= CDN_DownloadIssueCoverFinished;
			}
			factory = null;
			downloadingItems = null;
		}
	}
}
