using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using MFScanUtility.ViewModels;

namespace MFScanUtility.Views
{
    public partial class MessageWindow : Window
    {
        /// <summary>
        /// Initializes the MessageWindow
        /// </summary>
        public MessageWindow()
        {
            this.InitializeComponent();
            this.PreviewKeyDown += this.keyDown;
        }

        /// <summary>
        /// Hide the window by the close operation.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Arguments</param>
        private void MessageWindow_Closing(object sender, CancelEventArgs e)
        {
            // With an owner the close is cancelled and the window is hidden through the view
            // model, so it can be shown again. Without an owner it really closes.
            if(null != this.Owner)
            {
                e.Cancel = true;

                MessageWindowViewModel viewModel = this.DataContext as MessageWindowViewModel;
                if (viewModel != null)
                {
                    viewModel.IsEnabled = false;
                    viewModel.IsVisible = false;
                }
            }
        }

        private void MessageWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            MessageWindowViewModel viewModel = this.DataContext as MessageWindowViewModel;
            // Hides only when the view model reports not visible. A missing view model gives null,
            // which is not false, so it goes to the focus branch.
            if (viewModel?.IsVisible == false)
            {
                this.Hide();
            }
            else
            {
                // Focus is deferred until the window has finished becoming visible, so the OK
                // button can take it.
                this.Dispatcher.BeginInvoke(new Action(() => 
                { 
                    OkButton.Focus();
                }));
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
                // Goes through MessageWindow_Closing, so Esc only hides the window while it has an
                // owner.
                this.Close();
            }
        }
    }
}
