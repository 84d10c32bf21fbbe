/*
 * Contract for navigating to an error page for an error type, with optional retry and abort
 * commands.
 */
using System.Windows.Input;
using IxvaTro.InstallationManager.Enums;

namespace IxvaTro.InstallationManager.Helpers;

public interface IErrorPageHelper
{
    void Navigate(ErrorType errorType, ICommand? retryCommand = null, ICommand? abortCommand = null);
}
