using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Microsoft.Win32;
using MFScanUtility.Constants;
using MFScanUtility.Localization;
using MFScanUtility.ViewModels.Commons;

namespace MFScanUtility.ViewModels
{
    /// <summary>
    /// MainWindowViewModel
    /// </summary>
    public class MainWindowViewModel : ViewModelBase
    {
        /// <summary>
        /// Initializes the MainWindowViewModel
        /// </summary>
        public MainWindowViewModel()
        {
            this.SettingsCommand = new DelegateCommand(() => this.ShowSubWindowEvent?.Invoke(this, EventArgs.Empty));
            this.CloseSubWindowCommand = new DelegateCommand(() => this.CloseSubWindowEvent?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// Raised to open the scan settings sub window.
        /// </summary>
        public event EventHandler ShowSubWindowEvent;

        /// <summary>
        /// Raised to close the scan settings sub window.
        /// </summary>
        public event EventHandler CloseSubWindowEvent;

        /// <summary>
        /// The view model of the message window
        /// </summary>
        public MessageWindowViewModel MessageWindowViewModel { get; set; }

        /// <summary>
        /// False while no device is installed, so the main window closes.
        /// </summary>
        public bool IsVisible { get; private set; }

        /// <summary>
        /// Window title
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// Settings title
        /// </summary>
        public string SettingsTitle { get; private set; }

        /// <summary>
        /// Scan settings button text
        /// </summary>
        public string ScanSetting { get; private set; }

        /// <summary>
        /// Device name label text
        /// </summary>
        public string DeviceName { get; private set; }

        /// <summary>
        /// OK button text
        /// </summary>
        public string OkText { get; private set; }

        /// <summary>
        /// The About entry of the system menu
        /// </summary>
        public string AboutDialogMenu { get; private set; }

        /// <summary>
        /// The installed devices
        /// </summary>
        public List<string> Devices { get; private set; }

        /// <summary>
        /// The selected device
        /// </summary>
        public string SelectedDevice { get; set; }

        /// <summary>
        /// Opens the scan settings sub window.
        /// </summary>
        public ICommand SettingsCommand { get; }

        /// <summary>
        /// Closes the scan settings sub window.
        /// </summary>
        public ICommand CloseSubWindowCommand { get; }

        /// <summary>
        /// Load the texts and list the devices, one subkey each. Without a device an error message
        /// is shown and the main window stays hidden.
        /// </summary>
        public void Initialize()
        {
            this.Title = CurrentResourceLoader.GetString(ResourceIds.SUL_STRINGID_SCANUTILITY_TITLE);
            this.SettingsTitle = CurrentResourceLoader.GetString(ResourceIds.SUL_STRINGID_SETTING_TITLE);
            this.ScanSetting = CurrentResourceLoader.GetString(ResourceIds.SUL_STRINGID_SCAN_SETTING);
            this.DeviceName = CurrentResourceLoader.GetString(ResourceIds.SUL_STRINGID_DEVICE_NAME);
            this.OkText = CurrentResourceLoader.GetString(ResourceIds.SU_STRINGID_OK);
            this.AboutDialogMenu = CurrentResourceLoader.GetString(ResourceIds.IDS_ABOUTBOX);

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Registries.Key_CurrentUser_MFScanUtility))
            {
                this.Devices = key?.GetSubKeyNames().ToList() ?? new List<string>();
            }

            if (this.Devices.Count > 0)
            {
                this.SelectedDevice = this.Devices[0];
                this.IsVisible = true;
            }
            else
            {
                this.MessageWindowViewModel.ShowMessage(EnumMessageType.Error, ResourceIds.IDS_STRINGID_ERROR_CONTENTS01);
            }
        }

        /// <summary>
        /// Cleanup after the main window has closed: lets go of the sub window handlers.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Arguments</param>
        public void OnClosed(object sender, EventArgs e)
        {
            this.ShowSubWindowEvent = null;
            this.CloseSubWindowEvent = null;
        }
    }
}
