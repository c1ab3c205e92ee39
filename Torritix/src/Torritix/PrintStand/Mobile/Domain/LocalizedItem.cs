/*
 * Holds a piece of text in its original form, a translation for one language, and a flag telling
 * whether it was translated.
 */
using ValvoLin.Utilities.SQLite;
using Newtonsoft.Json;

namespace Torritix.PrintStand.Mobile.Domain
{
    /// <summary>
    /// Localized item.
    /// </summary>
    public class LocalizedItem
    {
        public LocalizedItem()
        {
        }

        public string Original { get; set; }

        public string Language { get; set; }

        public string Translation { get; set; }

        public bool Translated { get; set; }


    }
}
