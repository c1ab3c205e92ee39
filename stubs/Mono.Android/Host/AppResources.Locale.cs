// Stand-in for Android's choice of alternative resources by the device's language: the strings of values-<lang>/ (the
// device's UI culture, as LANG sets it, or the locale the app sets in the configuration) take the place of those of values/
// when the app has that folder.
using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace Android.Content.Res
{
	public static partial class AppResources
	{
		/// <summary>Reads the strings of values-&lt;lang&gt; for the device's language, if the app has them.</summary>
		public static void ApplyDeviceLanguage ()
		{
			ReadLanguage (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
		}

		/// <summary>The strings of values/, then those of values-&lt;lang&gt; over them where the app has that folder: a
		/// change of the configuration's locale (Resources.UpdateConfiguration).</summary>
		public static void ApplyLanguage (string language)
		{
			if (Folder == null)
				return;
			lock (locker)
				ReadValues ();
			ReadLanguage (language);
		}

		static void ReadLanguage (string language)
		{
			var dir = Path.Combine (Folder, "values-" + language);
			if (!Directory.Exists (dir))
				return;
			lock (locker) {
				foreach (var file in Directory.GetFiles (dir, "*.xml")) {
					foreach (var e in XDocument.Load (file).Root.Elements ("string")) {
						var name = (string)e.Attribute ("name");
						int id;
						if (name != null && TryId ("String", name.Replace ('.', '_'), out id))
							values [id] = Unescape (Resolve (e.Value) as string ?? e.Value);
					}
				}
			}
		}
	}
}
