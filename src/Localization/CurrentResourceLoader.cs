using System;
using System.Globalization;
using System.Resources;
using System.Threading;
using Microsoft.Win32;
using MFScanUtility.Constants;
using MFScanUtility.Loggers;

namespace MFScanUtility.Localization
{
    /// <summary>
    /// CurrentResourceLoader
    /// </summary>
    public static class CurrentResourceLoader
    {
        private static readonly ResourceManager _resourceManager = new ResourceManager("MFScanUtility.Resources.Strings", typeof(CurrentResourceLoader).Assembly);

        /// <summary>
        /// Set the UI culture from the UILanguage registry value. A missing value or lang:os gives
        /// the OS's UI culture; a failure is logged and leaves the culture as it was.
        /// </summary>
        public static void InitializeCultureInfo()
        {
            try
            {
                string language = null;
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Registries.Key_CurrentUser_MFScanUtility))
                {
                    language = key?.GetValue(Registries.Name_UILanguage) as string;
                }

                CultureInfo culture = (language == null || language == Registries.Value_LangOS)
                    ? CultureInfo.InstalledUICulture
                    : new CultureInfo(language);
                Thread.CurrentThread.CurrentUICulture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = culture;
            }
            catch (Exception e)
            {
                Logger.WriteError(e);
            }
        }

        /// <summary>
        /// Get the text of a resource key for the current UI culture.
        /// </summary>
        /// <param name="resourceId">Resource key, one of ResourceIds</param>
        public static string GetString(string resourceId)
        {
            return _resourceManager.GetString(resourceId, CultureInfo.CurrentUICulture);
        }
    }
}
