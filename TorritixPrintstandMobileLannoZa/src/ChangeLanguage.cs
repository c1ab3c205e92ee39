/*
 * Lists the available languages, marks the one matching the current locale, and on a tap sets that
 * language's code as the current locale and closes the screen. The adapter and the click handler
 * read the same languageSettings list, so a row position maps directly to a language.
 */
using System.Collections;
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;

using Torritix.PrintStand.Mobile.Services.Utils;
using Torritix.Printstand.Mobile.LannoZa.Utils;

namespace Torritix.Printstand.Mobile.LannoZa
{
	[Activity (Label = "ChangeLanguage", Theme = "@style/TorriTix.Theme.Light")]			
	public class ChangeLanguage : BaseActionBarActivity
	{
        private IList languageList;
        private List<LanguageSetting> languageSettings;

        public ChangeLanguage() : base()
        {              
            this.ActionBarMenu = null;
        }

        protected override int ContentViewId
        {
            get
            {
                return Resource.Layout.ChangeLanguage;
            }
        }
        
        protected override void OnCreate (Bundle bundle)
		{
            base.OnCreate (bundle);

            var languageListView = this.FindViewById<ListView>(Resource.Id.LanguagelistView);
            
            this.languageSettings = FactoryFacade.Factory.ApplicationLocale.AvailableLanguages;
          
            string currentLocal = Factory.ApplicationLocale.CurrentLocale;
            // Every item is rewritten, so only items whose code equals the current locale end up
            // selected, and none are if the locale is not in the list.
            this.languageSettings.ForEach(item =>
                                          {
                                            item.Selected = (item.Code == currentLocal);
                                        });
            
			languageListView.Adapter = new LanguageAdapter(this,this.languageSettings); 
			languageListView.ItemClick += this.LanguageItemClick;
		}

        private void LanguageItemClick (object sender, AdapterView.ItemClickEventArgs e)
        {
            string selectedLocale = this.languageSettings[e.Position].Code;
            FactoryFacade.Factory.ApplicationLocale.CurrentLocale = selectedLocale;
            // The locale is set before Pop, so the screen underneath sees the new value when it
            // resumes.
            this.Pop();
        }
	}
}
