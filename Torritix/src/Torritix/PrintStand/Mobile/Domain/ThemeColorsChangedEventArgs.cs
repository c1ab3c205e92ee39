/*
 * Carries the previous and current ApplicationThemeColors for a theme-colour change notification;
 * both are supplied at construction and stay writable through the properties afterwards.
 */
using System;

namespace Torritix.PrintStand.Mobile.Domain
{
    public class ThemeColorsChangedEventArgs : EventArgs
    {
        ApplicationThemeColors previous;
        ApplicationThemeColors current;

        /// <summary>
        /// Arguments come in the order previous, then current, matching the property names.
        /// </summary>
        public ThemeColorsChangedEventArgs (ApplicationThemeColors previous, ApplicationThemeColors current)
        {
            this.current = current;
            this.previous = previous;
        }

        public ApplicationThemeColors Previous {
            get { return previous; }
            set { previous = value; }
        }

        public ApplicationThemeColors Current {
            get { return current; }
            set { current = value; }
        }
    }
}
