/*
 * Event data holding the language setting before and after a change; both values are set once in
 * the constructor and are read-only afterwards.
 */
using System;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
    public class LanguageChangedEventArgs:EventArgs
    {
        public LanguageChangedEventArgs(LanguageSetting previous, LanguageSetting current)
        {
            this.Previous = previous;
            this.Current = current;
        }
        public LanguageSetting Previous { get; private set; }
        public LanguageSetting Current { get; private set; }

    }
}
