using System;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The app's languages and its translated strings.
	/// </summary>
	public interface IApplicationLocale
	{
		event EventHandler<LanguageChangedEventArgs> OnLanguageChanged;
		string DefaultLocale { get; }
		string CurrentLocale { get; set; }
		string SystemLocale { get; }
		string StringForKey (string key);
		List<LanguageSetting> AvailableLanguages { get; }
	}
}
