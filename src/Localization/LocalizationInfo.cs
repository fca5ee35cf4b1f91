using System.Globalization;
using System.Windows;
using MFScanUtility.Constants;

namespace MFScanUtility.Localization
{
    /// <summary>
    /// LocalizationInfo
    /// </summary>
    public class LocalizationInfo
    {
        /// <summary>
        /// RightToLeft for the Arabic UI culture, else LeftToRight.
        /// </summary>
        public FlowDirection PageFlowDirection
        {
            get
            {
                return CultureInfo.CurrentUICulture.Name == Registries.Value_AR ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            }
        }
    }
}
