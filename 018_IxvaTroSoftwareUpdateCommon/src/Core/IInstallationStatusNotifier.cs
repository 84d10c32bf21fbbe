namespace IxvaTro.SoftwareUpdateCommon.Core;

/// <summary>
/// Notifier for installation status
/// </summary>
public interface IInstallationStatusNotifier
{

    /// <summary>
    /// Notification that installation steps are updated
    /// </summary>
    event EventHandler<InstallationStatusEventArgs> StatusUpdated;
}
