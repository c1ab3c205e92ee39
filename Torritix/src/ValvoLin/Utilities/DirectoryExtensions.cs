using System;
using System.IO;
using System.Linq;

namespace ValvoLin.Utilities
{
    public static class DirectoryExtensions
    {
        public static void Empty(this DirectoryInfo directory, string[] skipExtensions=null, string[] skipFiles = null)
        {
            if (skipExtensions == null)
                skipExtensions = new string[0];

            if (skipFiles == null)
                skipFiles = new string[0];

            foreach(FileInfo file in directory.GetFiles())
            {
                bool skip=false;
                // A file is skipped when any entry occurs anywhere in its name, not only on an
                // exact match.
                skip = skip || skipFiles.Any(p => file.Name.Contains(p));              
                // Extension matching uses only the last four characters, lowercased, so entries
                // must look like ".pdf"; names shorter than four characters are never skipped by
                // extension.
                skip = skip || (file.Name.Length >= 4 && skipExtensions.Contains(file.Name.Substring(file.Name.Length-4).ToLower()));

                if (!skip)
                    file.Delete();
            }

            // Subdirectories are always deleted recursively, whatever the skip lists say.
            foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                subDirectory.Delete(true);
        }
    }
}
