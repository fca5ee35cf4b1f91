using System.Windows;

namespace MFScanUtility.Views
{
    /// <summary>
    /// The scan settings window; it takes the main window's view model.
    /// </summary>
    public partial class SubWindow : Window
    {
        /// <summary>
        /// Initializes the SubWindow
        /// </summary>
        public SubWindow()
        {
            this.InitializeComponent();
        }
    }
}
