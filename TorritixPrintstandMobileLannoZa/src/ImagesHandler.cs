/*
 * Loads issue cover and preview images from CDN addresses into image views. LoadImage asks
 * ImageLoader for the image on a background task. If no drawable comes back, the view is parked
 * under its URI. The later UpdatedImage callback then fetches the drawable again and fades it into
 * the view on the UI thread, if the view still exists, and drops the entry.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Dialog;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Domain;


namespace Torritix.Printstand.Mobile.LannoZa
{
	public class ImagesHandler:IDisposable,IImageUpdated
	{
		private IServiceFactory factory;
		/// <summary>
		/// Weak references let parked views be collected; only the last view registered for a URI
		/// is updated.
		/// </summary>
		private Dictionary<Uri, WeakReference<ImageView>> imagesContainer = new Dictionary<Uri, WeakReference<ImageView>>();
		private Activity context;

		public ImagesHandler (Activity context, IServiceFactory factory)
		{
			this.factory = factory;
			this.context = context;
		}
		public void LoadCoverImageBig(ImageView imageView, Issue issue){
			// The large cover is preview image 1.
			var imagePath=factory.CDN.GetPreviewImageUrl (issue, 1);
			LoadImage(imageView,imagePath);
		}
		public void LoadCoverImage(ImageView imageView, Issue issue){
			var imagePath = factory.CDN.GetCoverImageUrl(issue);
			LoadImage (imageView, imagePath);
		}
	
		private void LoadImage(ImageView view, string filePath, string remoteUrl = "")
		{
			
			try
			{
				Uri imageUri = new Uri(filePath);

				Task.Factory.StartNew (()=>{
					return ImageLoader.DefaultRequestImage(imageUri, this);
				}).ContinueOnCurrentThread((res)=>{
					if (res.Result!=null)
					{
						view.SetImageDrawable(res.Result);
					} 
					else 
					{
						imagesContainer[imageUri] = new WeakReference<ImageView>(view);
					} 
				});
				
			}
			catch (Exception ex)
			{
				// A malformed path or a loader failure calls ImageLoader.Purge and is logged; the
				// view keeps its current image.
				ImageLoader.Purge ();
				factory.Loger.LogMessage ("LoadImage", ex.Message);
			}
		}

		public void UpdatedImage (Uri uri)
		{
			Drawable imageDrawable = null;
			try
			{
				imageDrawable = ImageLoader.DefaultRequestImage(uri, null);
			}
			catch (Exception ex)
			{
				ImageLoader.Purge ();
				factory.Loger.LogMessage ("UpdatedImage", ex.Message);
			}

			context.RunOnUiThread (() => {
				// After Dispose the container is null, so late callbacks do nothing.
				if(imagesContainer == null)
					return;

				var referance = imagesContainer.ContainsKey(uri) ? imagesContainer [uri] : null;

				ImageView ev = null;
				if (referance != null && imageDrawable!=null && referance.TryGetTarget (out ev))
				{
					var anim = new Android.Views.Animations.AlphaAnimation(0.0f, 1.0f);
					anim.Duration = 300;
					ev.SetImageDrawable (imageDrawable);
					ev.StartAnimation(anim);

				}
				// The entry is removed even when the view was collected or no drawable arrived.
				imagesContainer.Remove(uri);
			});
		}

		public void Dispose ()
		{
			imagesContainer.Clear();
			imagesContainer=null;
		}
	}
}
