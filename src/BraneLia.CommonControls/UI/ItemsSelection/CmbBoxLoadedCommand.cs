/*
 * Forwards a ComboBox load to a view model as a WPF command, running only while the constructor's
 * view model reports CanBeLoaded.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace BraneLia.CommonControls.UI.ItemsSelection
{
    internal class CmbBoxLoadedCommand : ICommand
    {
        public event EventHandler? CanExecuteChanged
        {
            // Hooking RequerySuggested makes WPF re-check CanExecute on its own input and focus
            // changes.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        private ComboBoxRevitVM? _viewModel;

        public CmbBoxLoadedCommand(ComboBoxRevitVM viewModel)
        {
            _viewModel = viewModel;
        }

        public bool CanExecute(object? parameter)
            => _viewModel!.CanBeLoaded;

        public void Execute(object? parameter)
        {

            // A ComboBox whose DataContext is an ICmbBoxRevit sends the load to that context's own
            // view model.
            if ((parameter as ComboBox)?.DataContext is ICmbBoxRevit vm)
            {
                vm.ComboBoxRevitVMDataContext.ComboRevitElements_Loaded(parameter);
            }
            else
            {
                // Also reached when the parameter is null or not a ComboBox, and the parameter is
                // passed on unchanged.
                _viewModel!.ComboRevitElements_Loaded(parameter!);
            }
        }
    }
}
