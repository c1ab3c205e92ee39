/*
 * Provides case-insensitive word matching, conversion of dotted three-part version strings into
 * comparable integers, string formatting and URL prefixing. ToVersionNumber and TryToVersionNumber
 * share SanitizedVersionPart, which pads single-character parts so each part fills at least two
 * digits.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torritix.PrintStand.Mobile.Domain
{
    public static class StringExtensions
    {		
		public static bool ContainsAny(this string str, IEnumerable<string> searchTerms)
		{
			// Both sides are lowercased, so matching ignores case. An empty term list gives false.
			return searchTerms.Any(searchTerm => str.ToLower().Contains(searchTerm.ToLower()));
		}

		public static bool ContainsAll(this string str, IEnumerable<string> searchTerms)
		{
			// An empty term list gives true, since All holds when there is nothing to check.
			return searchTerms.All(searchTerm => str.ToLower().Contains(searchTerm.ToLower()));
		}

		private static string SanitizedVersionPart(string versionPart)
		{
			// Only one-character parts are padded; longer parts pass through unchanged.
			if (versionPart.Length == 1)
			{
				return "0" + versionPart;
			}

			return versionPart;
		}
		
		public static int ToVersionNumber(this string versionString)
        {
            // Null or empty text yields 0 instead of throwing.
            if (string.IsNullOrEmpty(versionString))
            {
                return 0;
            }

            string convertedValue = string.Empty;
            int result = 0;

            string[] parts = versionString.Split('.');
            
            if (parts.Length != 3)
            {
                throw new InvalidCastException(String.Format("Can not Cast this {0} to a valid version number", versionString));
            }

            // For example, "1.2.10" becomes "01" + "02" + "10" = "010210", which parses as 10210,
            // so "2.0.1" (20001) compares above it.
            foreach (string part in parts)
            {
                convertedValue += SanitizedVersionPart(part);
            }

            if (int.TryParse (convertedValue, out result)) 
			{
				return result;
			}

            throw new InvalidCastException(String.Format("Can not Cast this {0} to a valid version number", versionString));
        }
		
		public static bool TryToVersionNumber(this string versionString, out int versionNumber)
        {
            string convertedValue = string.Empty;
            int result = 0;

            string[] parts = versionString.Split('.');
            
            if (parts.Length != 3)
            {
                // A wrong part count throws here too. Only an unparseable joined value returns
                // false with -1.
                throw new InvalidCastException(String.Format("Can not Cast this {0} to a valid version number", versionString));
            }

            foreach (string part in parts)
            {
                convertedValue += SanitizedVersionPart(part);
            }

            if (int.TryParse (convertedValue, out result)) 
			{
				versionNumber = result;
				return true;
			}

            versionNumber = -1;
			return false;
        }
		
		public static string Frmt(this string str, params object[] items)
		{
			return string.Format(str, items);
		}
		
		/// <summary>
        /// Formats the string with the provided arguments
        /// Usage "{0}".FormatWith(null);
        /// </summary>
        /// <param name="format"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static string FormatWith(this string format, params object[] parameters)
        {
            // A null format becomes an empty string, so the result is empty instead of an
            // exception.
            string aux = format ?? string.Empty;
            return string.Format(aux, parameters);
        }

        public static string EnsureHttp(this string url)
        {
            string urlToEnsure = url.ToLower();

            if (!urlToEnsure.StartsWith("http://") && !urlToEnsure.StartsWith("https://"))
            {
                return "http://" + url;
            }

            return url;
        }
    }
}
