using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Loads local images into image views off the UI thread, keeping the most recently used
	/// decoded images in memory. The image is set on the UI thread of the view's activity, and an
	/// issue cover's loading indicator is hidden then.
	/// </summary>
	public class AsyncImageLoaderWithCache
	{
		private const int CacheSize = 30;

		private static readonly AsyncImageLoaderWithCache instance = new AsyncImageLoaderWithCache();

		private readonly Dictionary<string, Bitmap> cache = new Dictionary<string, Bitmap>();
		private readonly LinkedList<string> usage = new LinkedList<string>();
		private readonly object locker = new object();

		public static AsyncImageLoaderWithCache Instances
		{
			get { return instance; }
		}

		/// <summary>
		/// A missing file leaves the view as it is.
		/// </summary>
		public Task LoadImageAsync(string path, ImageView imageView)
		{
			return Task.Factory.StartNew(() =>
			{
				Bitmap bitmap = GetBitmap(path);
				var activity = imageView.Context as Activity;
				if (bitmap != null && activity != null)
				{
					activity.RunOnUiThread(() => {
						imageView.SetImageBitmap(bitmap);
						var cover = imageView as IssueImageView;
						if (cover != null && cover.ProgressBar != null)
						{
							cover.ProgressBar.Visibility = ViewStates.Gone;
						}
					});
				}
			});
		}

		private Bitmap GetBitmap(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return null;
			}

			lock (locker)
			{
				Bitmap cached;
				if (cache.TryGetValue(path, out cached))
				{
					usage.Remove(path);
					usage.AddFirst(path);
					return cached;
				}
			}

			if (!File.Exists(path))
			{
				return null;
			}

			Bitmap bitmap = BitmapFactory.DecodeFile(path);
			if (bitmap != null)
			{
				lock (locker)
				{
					if (!cache.ContainsKey(path))
					{
						cache[path] = bitmap;
						usage.AddFirst(path);
						if (usage.Count > CacheSize)
						{
							cache.Remove(usage.Last.Value);
							usage.RemoveLast();
						}
					}
				}
			}
			return bitmap;
		}
	}
}
