// Stand-in for java.util.Locale, android.content.res.Configuration's Locale and Resources.UpdateConfiguration: the app
// sets the language of its own strings; the device reads that language's values-<lang> strings over values/.
using Android.Util;

namespace Java.Util
{
	public partial class Locale : Java.Lang.Object
	{
		public Locale (string language)
		{
			Language = language;
		}

		public string Language { get; private set; }
	}
}

namespace Android.Content.Res
{
	public partial class Configuration
	{
		public Java.Util.Locale Locale { get; set; }
	}

	public partial class Resources
	{
		public void UpdateConfiguration (Configuration config, DisplayMetrics metrics)
		{
			if (config != null && config.Locale != null)
				AppResources.ApplyLanguage (config.Locale.Language);
		}
	}
}
