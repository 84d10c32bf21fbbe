namespace IxvaTro.LocalUpdate.Core;

/// <summary>
/// Used to initiate a reboot after new software has been installed.
/// </summary>
public interface IReboot
{
    /// <summary>
    /// Determines if a reboot is required to complete installation of the package.
    /// </summary>
    bool IsRebootRequired();

    /// <summary>
    /// Perform a reboot of the system.  This will not return.
    /// </summary>
    Task PerformReboot();
}
