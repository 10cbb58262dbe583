/*
 * Finds resources embedded in this assembly by building manifest resource names from a fixed
 * namespace prefix plus dot-joined folder and file names. The static constructor records the
 * assembly and whether it embeds any resources before any member runs. Region-aware lookups try a
 * LanguagePacks subfolder first and fall back to the plain folder. A missing resource comes back
 * as a null stream.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace ResourcesSELDAVEX
{
    public static class PDN_Resources
    {
        private const string ourNamespace = "ResourcesSELDAVEX";
        private static Assembly ourAssembly;
        private static CultureInfo pdnCulture;
        /// <summary>
        /// True when the assembly embeds no manifest resources at all; set once, when the type is
        /// initialized.
        /// </summary>
        public static bool IsEmptyOfAllFiles;

        private static void Initialize()
        {
            ourAssembly = Assembly.GetExecutingAssembly();
            pdnCulture = CultureInfo.CurrentUICulture;
            IsEmptyOfAllFiles = ourAssembly.GetManifestResourceNames().Length == 0;
        }

        static PDN_Resources()
        {
            Initialize();
        }

        public static Stream GetImageStream(string folder, string fileName, string region)
        {
            // Only an empty region or exactly "EN" skips the language pack; the comparison is
            // case-sensitive, so "en" still takes the language-pack path.
            if (string.IsNullOrEmpty(region) || string.Compare("EN",region)==0)
                return GetImageStream(folder + "." + fileName);

            return GetLanguageResourceStream(folder, fileName, region);
        }

        public static Stream GetImageStream(string folder, string fileName)
        {
            return GetImageStream(folder + "." + fileName);
        }

        public static Stream GetImageStream(string fileName)
        {
            return GetResourceStream(fileName);
        }

        public static List<string> GetAllFileNames(string path)
        {
            var fileNames = new List<string>();

            // Matching lowercases both sides, but the original names are returned; path "Icons"
            // gives prefix "resourcesseldavex.icons", which also matches names under "Icons2".
            var pathPrefix = ourNamespace.ToLower() + "." + path.ToLower();

            var assembly = Assembly.GetExecutingAssembly();
            var resources = assembly.GetManifestResourceNames();
            foreach (var res in resources)
            {
                var name = res.ToLower();
                if (name.StartsWith(pathPrefix))
                    fileNames.Add(res);
            }

            return fileNames;
        }

        public static Stream GetLanguageResourceStream(string folder, string fileName, string region)
        {
            // For folder "Images", file "a.png" and region "FR" this yields
            // "ResourcesSELDAVEX.Images.LanguagePacks.FR.a.png".
            var languageResourceName = ourNamespace + "." + folder + ".LanguagePacks." + region + "."+ fileName;
            var stream = ourAssembly.GetManifestResourceStream(languageResourceName);

            if (stream == null)
            {
                // This falls back to the region-neutral copy, which can also be null.
                return ourAssembly.GetManifestResourceStream(ourNamespace + "." + folder + "." + fileName);
            }

            return stream;
        }

        public static Stream GetResourceStream(string fileName)
        {
            // Unlike GetAllFileNames, this lookup is case-sensitive, so fileName must match the
            // embedded casing.
            var resourceName = ourNamespace + "." + fileName;

            return ourAssembly.GetManifestResourceStream(resourceName);
        }
    }
}
