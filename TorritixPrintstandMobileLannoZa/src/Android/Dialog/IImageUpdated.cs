/*
 * Callback contract that receives the Uri of an updated image.
 */
namespace Android.Dialog
{
	using System;

	public interface IImageUpdated {
		void UpdatedImage (Uri uri);
	}
}
