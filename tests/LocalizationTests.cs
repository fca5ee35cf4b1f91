/*
 * Checks how the UILanguage registry value picks the UI culture, that every resource key has a
 * text, and that errors reach the log file. The culture tests write real registry values and
 * change process-wide culture settings, so each step puts the previous state back.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;
using MFScanUtility.Constants;
using MFScanUtility.Localization;
using MFScanUtility.Loggers;
using Xunit;

namespace MFScanUtility.Tests
{
    /// <summary>
    /// The UI language, the string resources and the error log.
    /// </summary>
    public class LocalizationTests
    {
        /// <summary>
        /// Write the UILanguage value, pick the culture, then remove the value.
        /// </summary>
        private static CultureInfo initializeWith(string language)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Registries.Key_CurrentUser_MFScanUtility))
            {
                key.SetValue(Registries.Name_UILanguage, language);
                try
                {
                    CurrentResourceLoader.InitializeCultureInfo();
                    return Thread.CurrentThread.CurrentUICulture;
                }
                finally
                {
                    // Removing the value in finally keeps a later test, or a failed assertion,
                    // from leaving a language behind in the shared registry key.
                    key.DeleteValue(Registries.Name_UILanguage);
                }
            }
        }

        [Fact]
        public void UILanguagePicksTheCulture()
        {
            // The culture is saved here so that the finally block can restore it after the calls
            // below change it.
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Assert.Equal(CultureInfo.InstalledUICulture, initializeWith(Registries.Value_LangOS));
                Assert.Equal(Registries.Value_AR, initializeWith(Registries.Value_AR).Name);
                Assert.Equal(Registries.Value_AR, CultureInfo.DefaultThreadCurrentUICulture.Name);
                // The invalid name is expected to leave the Arabic culture from the previous call
                // in place, because a failure is logged and does not change the culture. So this
                // line depends on running after the Arabic call.
                Assert.Equal(Registries.Value_AR, initializeWith("no-such-culture").Name);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
                // Null puts new threads back on the system default UI culture instead of the
                // Arabic one set above.
                CultureInfo.DefaultThreadCurrentUICulture = null;
            }
        }

        [Fact]
        public void EveryResourceIdHasAText()
        {
            foreach (FieldInfo field in typeof(ResourceIds).GetFields())
            {
                // The field name is the failure message, so an empty text points at its key.
                Assert.False(string.IsNullOrEmpty(CurrentResourceLoader.GetString((string)field.GetValue(null))), field.Name);
            }
        }

        [Fact]
        public void WriteErrorLogsTheMessage()
        {
            // The GUID makes the text unique, so an older line in the same log cannot satisfy the
            // assertion.
            string message = "test error " + Guid.NewGuid();
            Logger.WriteError(new InvalidOperationException(message));
            Assert.Contains(message, File.ReadAllText(Logger.LogFilePath));
        }
    }
}
