using Torritix.PrintStand.Mobile.Services.Utils;

namespace Torritix.PrintStand.Mobile.Services
{
    public static class LocalizationExtensions
    {
        //just trying to be nice, at least by now
        public static string Localized(this string key) {
            // Needs FactoryFacade.Factory to be set, otherwise this throws.
            return FactoryFacade.Factory.ApplicationLocale.StringForKey(key);
        }
    }
}
