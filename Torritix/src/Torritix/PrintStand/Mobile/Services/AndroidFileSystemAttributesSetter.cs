using System;
using System.IO;
using ValvoLin.Utilities;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Sets a stored file's attributes on the device's file system: read-only as asked. Android
	/// has no per-file cloud backup flag, so IsOnCloud changes nothing.
	/// </summary>
	public class AndroidFileSystemAttributesSetter : IFileSystemAttributesSetter
	{
		public AndroidFileSystemAttributesSetter ()
		{
		}

		public void SetAttributes (string path, ValvoLin.Utilities.FileAttributes attributes)
		{
			var info = new FileInfo (path);
			if (info.Exists) {
				info.IsReadOnly = attributes.IsReadOnly;
			}
		}
	}
}
