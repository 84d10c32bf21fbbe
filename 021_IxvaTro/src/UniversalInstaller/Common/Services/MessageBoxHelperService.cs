/*
 * Shows WPF message boxes unless the shared ApplicationSettings marks the run as silent; in that
 * case it logs the message as a warning instead.
 */
using System.Windows;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using UniversalInstaller.Common.Interfaces;

namespace UniversalInstaller.Common.Services;

[Component]
public class MessageBoxHelperService : IMessageBoxHelperService
{
    private readonly ApplicationSettings _applicationSettings;

    public MessageBoxHelperService(ApplicationSettings applicationSettings)
    {
        _applicationSettings = applicationSettings;
    }

    public void ShowMessageBox(string message, string caption, MessageBoxButton button, MessageBoxImage icon)
    {
        // Read on each call from the shared settings object, so a later change to SilentMode
        // applies to the next message; the caller gets no sign that nothing was shown.
        if (_applicationSettings.SilentMode)
        {
            VmsLogger.Logger(this)
                .Warning("Prevented showing error dialog because application is running in silent mode: {Message}", message);
            return;
        }

        MessageBox.Show(message, caption, button, icon);
    }
}
