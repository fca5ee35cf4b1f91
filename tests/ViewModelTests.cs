/*
 * Builds MainWindowViewModel against real device subkeys in the registry and checks what it shows
 * with and without devices. It also checks that its commands raise the sub window events only
 * until OnClosed. MessageWindowViewModel is checked on its own for ShowMessage and the OK command.
 * Each device subkey exists only while Initialize runs, so later tests start without devices.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using MFScanUtility.Constants;
using MFScanUtility.Localization;
using MFScanUtility.ViewModels;
using Xunit;

namespace MFScanUtility.Tests
{
    /// <summary>
    /// The main window's and the message window's view models, joined as MainWindow joins them.
    /// </summary>
    public class ViewModelTests
    {
        /// <summary>
        /// Write the devices as subkeys, initialize a view model as MainWindow does, then remove them.
        /// </summary>
        private static MainWindowViewModel initializeWith(params string[] devices)
        {
            foreach (string device in devices)
            {
                // Only the subkey's existence matters: Initialize lists the subkey names. The key
                // handle is therefore closed at once.
                Registry.CurrentUser.CreateSubKey(Registries.Key_CurrentUser_MFScanUtility + "\\" + device).Dispose();
            }

            try
            {
                MainWindowViewModel viewModel = new MainWindowViewModel();
                // Initialize shows its no-device error through MessageWindowViewModel, so it must
                // be set before that call, as MainWindow does.
                viewModel.MessageWindowViewModel = new MessageWindowViewModel();
                viewModel.Initialize();
                return viewModel;
            }
            finally
            {
                foreach (string device in devices)
                {
                    // Only the device subkeys are deleted and the parent key stays. A later call
                    // with no devices therefore finds the key with no subkeys and gets an empty
                    // list.
                    Registry.CurrentUser.DeleteSubKeyTree(Registries.Key_CurrentUser_MFScanUtility + "\\" + device);
                }
            }
        }

        [Fact]
        public void InstalledDevicesShowTheMainWindow()
        {
            MainWindowViewModel viewModel = initializeWith("device a", "device b");

            Assert.True(viewModel.IsVisible);
            // The names are sorted so that the check does not depend on the order in which the
            // registry returns subkeys.
            Assert.Equal(new[] { "device a", "device b" }, viewModel.Devices.OrderBy(device => device).ToArray());
            Assert.Equal(viewModel.Devices[0], viewModel.SelectedDevice);
            Assert.Equal(CurrentResourceLoader.GetString(ResourceIds.IDS_ABOUTBOX), viewModel.AboutDialogMenu);
            // With devices present, no message is shown.
            Assert.False(viewModel.MessageWindowViewModel.IsVisible);
        }

        [Fact]
        public void NoDeviceShowsTheErrorMessage()
        {
            // With no arguments, the registry has no device subkeys, which is the path where the
            // main window stays hidden.
            MainWindowViewModel viewModel = initializeWith();

            Assert.False(viewModel.IsVisible);
            Assert.True(viewModel.MessageWindowViewModel.IsVisible);
            Assert.True(viewModel.MessageWindowViewModel.IsError);
            Assert.Equal(CurrentResourceLoader.GetString(ResourceIds.IDS_STRINGID_ERROR_CONTENTS01), viewModel.MessageWindowViewModel.Message);
        }

        [Fact]
        public void CommandsRaiseTheSubWindowEventsUntilClosed()
        {
            MainWindowViewModel viewModel = initializeWith("device a");
            List<string> raised = new List<string>();
            viewModel.ShowSubWindowEvent += (sender, e) => raised.Add("show");
            viewModel.CloseSubWindowEvent += (sender, e) => raised.Add("close");

            viewModel.SettingsCommand.Execute(null);
            viewModel.CloseSubWindowCommand.Execute(null);
            // OnClosed drops both handlers, so the two commands after it raise nothing. That
            // leaves exactly one show and one close.
            viewModel.OnClosed(null, null);
            viewModel.SettingsCommand.Execute(null);
            viewModel.CloseSubWindowCommand.Execute(null);

            Assert.Equal(new[] { "show", "close" }, raised.ToArray());
        }

        [Fact]
        public void InformationMessageShowsTheTextWithoutTheErrorMark()
        {
            MessageWindowViewModel viewModel = new MessageWindowViewModel();
            List<string> changed = new List<string>();
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            viewModel.ShowMessage(EnumMessageType.Information, ResourceIds.IDS_STRINGID_ERROR_CONTENTS38);

            Assert.Equal(CurrentResourceLoader.GetString(ResourceIds.IDS_STRINGID_ERROR_CONTENTS38), viewModel.Message);
            Assert.False(viewModel.IsError);
            Assert.True(viewModel.IsEnabled);
            Assert.True(viewModel.IsVisible);
            // The view binds to IsVisible, so ShowMessage must raise PropertyChanged for it and
            // not only set the field.
            Assert.Contains(nameof(viewModel.IsVisible), changed);
        }

        [Fact]
        public void OkCommandClosesTheWindow()
        {
            MessageWindowViewModel viewModel = new MessageWindowViewModel();
            bool closed = false;
            viewModel.WindowCloseAction = () => closed = true;

            // OkCommand does nothing but invoke WindowCloseAction, so the flag shows the close
            // request went through.
            viewModel.OkCommand.Execute(null);

            Assert.True(closed);
        }
    }
}
