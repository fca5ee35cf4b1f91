using System;
using System.Windows.Input;

namespace MFScanUtility.ViewModels.Commons
{
    /// <summary>
    /// A command that runs an action and is always executable.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action _execute;

        /// <summary>
        /// Never raised, because the command is always executable.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Initializes the DelegateCommand
        /// </summary>
        /// <param name="execute">The action to run</param>
        public DelegateCommand(Action execute)
        {
            _execute = execute;
        }

        /// <summary>
        /// Always true.
        /// </summary>
        /// <param name="parameter">Command parameter</param>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Run the action.
        /// </summary>
        /// <param name="parameter">Command parameter</param>
        public void Execute(object parameter)
        {
            _execute();
        }
    }
}
