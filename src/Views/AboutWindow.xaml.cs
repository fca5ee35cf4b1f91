using System.Reflection;
using System.Windows;
using MFScanUtility.Constants;
using MFScanUtility.Localization;

namespace MFScanUtility.Views
{
    /// <summary>
    /// The About window, opened from the system menu.
    /// </summary>
    public partial class AboutWindow : Window
    {
        /// <summary>
        /// Initializes the AboutWindow
        /// </summary>
        public AboutWindow()
        {
            this.InitializeComponent();
            this.Title = CurrentResourceLoader.GetString(ResourceIds.IDS_STRINGID_ABOUT);
            this.VersionText.Text = CurrentResourceLoader.GetString(ResourceIds.SUL_STRINGID_SCANUTILITY_TITLE) + " " + Assembly.GetExecutingAssembly().GetName().Version;
            this.OkButton.Content = CurrentResourceLoader.GetString(ResourceIds.SU_STRINGID_OK);
        }
    }
}
