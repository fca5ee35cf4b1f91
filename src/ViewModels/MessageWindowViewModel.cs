using System;
using System.Windows.Input;
using MFScanUtility.Constants;
using MFScanUtility.Localization;
using MFScanUtility.ViewModels.Commons;

namespace MFScanUtility.ViewModels
{
    /// <summary>
    /// MessageWindowViewModel
    /// </summary>
    public class MessageWindowViewModel : ViewModelBase
    {
        private bool _isEnabled;
        private bool _isVisible;
        private string _message;
        private bool _isError;

        /// <summary>
        /// Initializes the MessageWindowViewModel
        /// </summary>
        public MessageWindowViewModel()
        {
            this.OkCommand = new DelegateCommand(() => this.WindowCloseAction?.Invoke());
        }

        /// <summary>
        /// Closes the message window.
        /// </summary>
        public Action WindowCloseAction { get; set; }

        /// <summary>
        /// Window title
        /// </summary>
        public string Title { get; } = CurrentResourceLoader.GetString(ResourceIds.SUL_STRINGID_SCANUTILITY_TITLE);

        /// <summary>
        /// OK button text
        /// </summary>
        public string OkText { get; } = CurrentResourceLoader.GetString(ResourceIds.SU_STRINGID_OK);

        /// <summary>
        /// Closes the window through WindowCloseAction.
        /// </summary>
        public ICommand OkCommand { get; }

        /// <summary>
        /// Whether the window is enabled
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; this.OnPropertyChanged(nameof(this.IsEnabled)); }
        }

        /// <summary>
        /// Whether the window is shown
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; this.OnPropertyChanged(nameof(this.IsVisible)); }
        }

        /// <summary>
        /// The message text
        /// </summary>
        public string Message
        {
            get { return _message; }
            set { _message = value; this.OnPropertyChanged(nameof(this.Message)); }
        }

        /// <summary>
        /// Whether the message is an error
        /// </summary>
        public bool IsError
        {
            get { return _isError; }
            set { _isError = value; this.OnPropertyChanged(nameof(this.IsError)); }
        }

        /// <summary>
        /// Show the text of a resource key in the message window.
        /// </summary>
        /// <param name="messageType">Information or Error</param>
        /// <param name="resourceId">Resource key of the message</param>
        public void ShowMessage(EnumMessageType messageType, string resourceId)
        {
            this.Message = CurrentResourceLoader.GetString(resourceId);
            this.IsError = messageType == EnumMessageType.Error;
            this.IsEnabled = true;
            this.IsVisible = true;
        }
    }
}
