using System.Windows;

namespace MFScanUtility
{
    /// <summary>
    /// The application; its start window is the MainWindow.
    /// </summary>
    public partial class App : Application
    {
    }
}
