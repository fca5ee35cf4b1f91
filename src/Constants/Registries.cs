namespace MFScanUtility.Constants
{
    /// <summary>
    /// Registries
    /// </summary>
    public static class Registries
    {
        /// <summary>
        /// The registry sub path under the current user
        /// </summary>
        public const string Key_CurrentUser_MFScanUtility = "Software\\Selnevel\\MF Scan Utility";
        /// <summary>
        /// UILanguage's name 
        /// </summary>
        public const string Name_UILanguage = @"UILanguage";
        /// <summary>
        /// lang:os's name 
        /// </summary>
        public const string Value_LangOS = @"lang:os";
        /// <summary>
        /// AR's name 
        /// </summary>
        public const string Value_AR = @"ar-SA";
    }
}
