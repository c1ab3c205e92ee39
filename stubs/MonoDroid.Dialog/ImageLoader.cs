// Stand-in for MonoDroid.Dialog's Android.Dialog.ImageLoader: loads a local image file, or a remote image (downloaded once into a
// cache folder, then the caller is told through IImageUpdated), into a Drawable. The library's IImageUpdated is the app's first-commit
// copy (TorritixPrintstandMobileLannoZa/src/Android/Dialog/IImageUpdated.cs), built here, in the library it belongs to.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Android.Graphics.Drawables;

namespace Android.Dialog
{
	public partial class ImageLoader
	{
		static readonly object locker = new object ();
		static readonly Dictionary<Uri, Drawable> cache = new Dictionary<Uri, Drawable> ();
		static readonly HashSet<Uri> pending = new HashSet<Uri> ();
		static readonly HttpClient http = new HttpClient ();

		/// <summary>Where downloaded images are kept (env IMAGE_CACHE, default a folder under the temp folder).</summary>
		public static string CacheFolder = Environment.GetEnvironmentVariable ("IMAGE_CACHE") ?? Path.Combine (Path.GetTempPath (), "monodroid-dialog-images");

		/// <summary>
		/// The image at the uri if it is here now (a local file, or a remote one already downloaded); else null, and a remote image is
		/// downloaded in the background, after which <paramref name="notify"/> (if any) is told.
		/// </summary>
		public static Drawable DefaultRequestImage (Uri uri, IImageUpdated notify)
		{
			lock (locker) {
				Drawable cached;
				if (cache.TryGetValue (uri, out cached))
					return cached;
			}
			if (uri.IsFile)
				return Remember (uri, File.Exists (uri.LocalPath) ? Drawable.CreateFromPath (uri.LocalPath) : null);
			var path = CachePath (uri);
			if (File.Exists (path))
				return Remember (uri, Drawable.CreateFromPath (path));
			lock (locker) {
				if (!pending.Add (uri))
					return null;
			}
			Task.Run (() => Download (uri, path, notify));
			return null;
		}

		/// <summary>Drops the images kept in memory.</summary>
		public static void Purge ()
		{
			lock (locker)
				cache.Clear ();
		}

		static Drawable Remember (Uri uri, Drawable drawable)
		{
			if (drawable != null) {
				lock (locker)
					cache [uri] = drawable;
			}
			return drawable;
		}

		static async Task Download (Uri uri, string path, IImageUpdated notify)
		{
			try {
				var bytes = await http.GetByteArrayAsync (uri).ConfigureAwait (false);
				Directory.CreateDirectory (CacheFolder);
				File.WriteAllBytes (path, bytes);
			} catch (Exception) {
				return;
			} finally {
				lock (locker)
					pending.Remove (uri);
			}
			if (notify != null)
				notify.UpdatedImage (uri);
		}

		static string CachePath (Uri uri)
		{
			using (var sha = SHA1.Create ()) {
				var hash = sha.ComputeHash (Encoding.UTF8.GetBytes (uri.AbsoluteUri));
				return Path.Combine (CacheFolder, BitConverter.ToString (hash).Replace ("-", string.Empty));
			}
		}
	}
}
