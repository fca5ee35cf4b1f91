/*
 * Sets up the main window, a reusable message window and their view models, then links them
 * through events: the main view model gets the message window's view model and raises events that
 * open or close a modal sub window. Once loaded, the window either closes itself, when the view
 * model reports it should not be visible, or becomes the message window's owner and adds an About
 * entry to its system menu. A window-procedure hook catches that entry and opens a modal About
 * window. Esc closes the main window, and layout direction comes from the localization info.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using MFScanUtility.Loggers;
using MFScanUtility.Localization;
using MFScanUtility.ViewModels;
using MFScanUtility.ViewModels.Commons;

namespace MFScanUtility.Views
{
    public partial class MainWindow : Window
    {
        private class NativeMethods
        {
            [DllImport("user32.dll")]
            internal static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

            [DllImport("user32.dll", CharSet = CharSet.Unicode)]
            internal static extern bool InsertMenu(IntPtr hMenu, int wPosition, int wFlags, IntPtr wIDNewItem, string lpNewItem);
        }

        /// <summary>
        /// With MF_BYPOSITION, InsertMenu reads the position argument as an index, so the -1 used
        /// below appends at the end of the menu.
        /// </summary>
        private readonly int MF_BYPOSITION = 0x00000400;
        private readonly int MF_SEPARATOR = 0x00000800;
        /// <summary>
        /// Command id of the added About item; WndProc compares the WM_SYSCOMMAND wparam against
        /// it.
        /// </summary>
        private readonly IntPtr IDM_ABOUT = new IntPtr(1000);
        private readonly int WM_SYSCOMMAND = 274;
        private MessageWindow _messageWindow;
        private SubWindow _subWindow;
        private LocalizationInfo _localizationInfo;

        /// <summary>
        /// Initializes the MainWindow
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();

            CurrentResourceLoader.InitializeCultureInfo();

            _localizationInfo = new LocalizationInfo();

            // Initializes the MessageWindow
            _messageWindow = new MessageWindow();
            MessageWindowViewModel messageWindowViewModel = new MessageWindowViewModel();
            // Lets the view model close the message window. Once an owner is set in
            // MainWindow_Loaded, MessageWindow_Closing cancels that close and hides the window, so
            // the same instance can be shown again.
            messageWindowViewModel.WindowCloseAction = new Action(_messageWindow.Close);
            _messageWindow.DataContext = messageWindowViewModel;

            MainWindowViewModel viewModel = new MainWindowViewModel();
            viewModel.MessageWindowViewModel = messageWindowViewModel;
            viewModel.Initialize();
            this.DataContext = viewModel;
            // The view model is told when the main window has closed.
            this.Closed += viewModel.OnClosed;

            viewModel.ShowSubWindowEvent += this.showSubWindow;

            viewModel.CloseSubWindowEvent += this.closeSubWindow;

            // Closing is raised whether or not the close is later cancelled, so a hide request on
            // the message window also closes an open sub window.
            _messageWindow.Closing += this.closeSubWindow;

            // PreviewKeyDown tunnels, so Esc reaches this handler before the focused control can
            // handle it.
            this.PreviewKeyDown += this.keyDown;
            this.FlowDirection = _localizationInfo.PageFlowDirection;
            _messageWindow.FlowDirection = _localizationInfo.PageFlowDirection;
        }

        /// <summary>
        /// Process at the loading completion of MainWindow
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Arguments</param>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            MainWindowViewModel viewModel = this.DataContext as MainWindowViewModel;

            // A missing view model, or one that reports not visible, closes the window as soon as
            // it loads.
            if (viewModel != null && viewModel.IsVisible)
            {
                _messageWindow.Owner = this;

                this.updateContextMenu(viewModel.AboutDialogMenu);
            }
            else
            {
                this.Close();
            }
        }

        #region System Menu

        /// <summary>
        /// Add the system menu
        /// </summary>
        private void updateContextMenu(string aboutDialogMenu)
        {
            try
            {
                // The native handle exists by the time Loaded runs, which is the only place this
                // method is called from.
                IntPtr mainWindowHandle = new WindowInteropHelper(this).Handle;
                HwndSource hwndSource = HwndSource.FromHwnd(mainWindowHandle);

                IntPtr sysMenu = NativeMethods.GetSystemMenu(mainWindowHandle, false);
                // The separator is appended first and the About item after it, so the separator
                // sits between the existing entries and About.
                NativeMethods.InsertMenu(sysMenu, -1, this.MF_BYPOSITION | this.MF_SEPARATOR, IntPtr.Zero, string.Empty);
                NativeMethods.InsertMenu(sysMenu, -1, this.MF_BYPOSITION, this.IDM_ABOUT, aboutDialogMenu);

                hwndSource.AddHook(this.WndProc);
            }
            catch (Exception e)
            {
                // Errors are only logged, and the window goes on without the About entry or its
                // hook.
                Logger.WriteError(e);
            }
        }

        /// <summary>
        /// Processing to the system menu
        /// </summary>
        /// <param name="hwnd">Window handle</param>
        /// <param name="msg">Windows message</param>
        /// <param name="wparam">Additional message information</param>
        /// <param name="lparam">Additional message information</param>
        /// <param name="handled">The value that determine the end of the message</param>
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam, ref bool handled)
        {
            try
            {
                if (msg == this.WM_SYSCOMMAND && wparam == this.IDM_ABOUT)
                {
                    Window aboutWindow = new AboutWindow() { FlowDirection = _localizationInfo.PageFlowDirection };
                    aboutWindow.Owner = this;
                    // ShowDialog blocks until the About window closes. Setting handled keeps this
                    // command from further processing.
                    aboutWindow.ShowDialog();
                    handled = true;
                }
            }
            catch (Exception e)
            {
                Logger.WriteError(e);
            }

            // Zero is returned in every case; handled alone signals whether the message was
            // consumed.
            return IntPtr.Zero;
        }
        #endregion

        /// <summary>
        /// Show the sub window
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Arguments</param>
        private void showSubWindow(object sender, EventArgs e)
        {
            // The field is set before ShowDialog blocks, so closeSubWindow can reach the open
            // dialog while it is shown.
            _subWindow = new SubWindow();
            _subWindow.ShowDialog();
        }

        /// <summary>
        /// Close the sub window
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Arguments</param>
        private void closeSubWindow(object sender, EventArgs e)
        {
            if (null != _subWindow)
            {
                // Invoke runs the close synchronously on this window's dispatcher thread, so the
                // handler still works when the event comes from another thread.
                this.Dispatcher.Invoke(() =>
                {
                    _subWindow.Close();
                });
            }
        }

        /// <summary>
        /// Close the window when the Esc key is pressed.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Arguments</param>
        private void keyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }
    }
}
