using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.SoftwareUpdateCommon.Core;

public class InstallationStatusEventArgs : EventArgs
{
    public enum InstallationStatus
    {
        CorrectVerification,
        IncorrectVerification,
        ConnectionError,
    }

    public InstallationStatusEventArgs(SoftwarePackage package, InstallationStatus status)
    {
        Package = package;
        Status = status;
    }

    /// <summary>
    /// Gets the installed <see cref="SoftwarePackage"/>.
    /// </summary>
    public SoftwarePackage Package { get; }

    /// <summary>
    /// Gets status of the installation.
    /// </summary>
    public InstallationStatus Status { get; }

    /// <summary>
    /// Optional retry hook for the handler. Null means no retry is offered; when set, the task
    /// yields whether the download should be retried.
    /// </summary>
    public Task<bool>? RetryDownload { get; set; }
}
