/*
 * Shows a WPF message box from text, caption, buttons and icon.
 */
using System.Windows;

namespace UniversalInstaller.Common.Interfaces;

public interface IMessageBoxHelperService
{
    void ShowMessageBox(string message, string caption, MessageBoxButton button, MessageBoxImage icon);
}
