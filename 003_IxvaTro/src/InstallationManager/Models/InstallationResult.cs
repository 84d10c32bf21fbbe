/*
 * Holds the outcome of running one product request: the request and its product, the execution
 * status, the workflow that ran, reboot and failure flags and a sub-status. From these it works
 * out whether a rollback is needed and builds localized status text, which the debugger display
 * and ToString both use.
 */
using System.Diagnostics;
using System.Globalization;
using IxvaTro.Common.Enums;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace InstallationManager.Models;

[DebuggerDisplay("Product {Product.ProductName} Version {Product.BundledVersion} Display {Product.BundledDisplayVersion} Status {StatusText}")]
public record InstallationResult(ProductToExecute Request)
{
    public ProductToExecute Request { get; init; } = Request;
    public Product Product => this.Request.Product;

    public Status ExecutionStatus
    {
        get; set;
    }

    public InstallerWorkflow ActionType
    {
        get; set;
    }

    public bool IsRebootRequired
    {
        get; set;
    }

    public string SoftwarePackageId { get; set; } = string.Empty;

    public SoftwareUpdate Update { get; set; } = new(string.Empty);

    public StatusType SubStatus
    {
        get; set;
    }

    public FailureReasonCodes FailureReasonCodes
    {
        get; set;
    }

    /// <summary>
    /// True only for a failed Install. Failed Uninstall, Upgrade or DownloadInstall runs never ask
    /// for a rollback.
    /// </summary>
    public bool IsRollbackRequired
    {
        get => this.ExecutionStatus is Status.Failed && this.ActionType is InstallerWorkflow.Install;
    }

    public string StatusText
    {
        get
        {
            // The status and workflow pair picks the message. For example, Failed with Install and
            // the NvidiaDriverFailed flag set gives the driver message. Without that flag it gives
            // the install-failure format filled with the common error message. Skipped gives the
            // skipped resource as is, unformatted, for any workflow. Successful results, and
            // failed workflows not listed, give an empty string.
            string status = (this.ExecutionStatus, this.ActionType) switch
            {
                (Status.Failed, InstallerWorkflow.Install) => this.FailureReasonCodes.HasFlag(FailureReasonCodes.NvidiaDriverFailed) ? string.Format(CultureInfo.CurrentCulture, Resources.NvidiaDriverInstallationFailed) 
                                                                                        : string.Format(CultureInfo.CurrentCulture, Resources.InstallationFailedFormat, Resources.CommonErrorMessage),
                (Status.Failed, InstallerWorkflow.Uninstall) => string.Format(CultureInfo.CurrentCulture, Resources.UninstallFailedFormat, Resources.CommonErrorMessage),
                (Status.Failed, InstallerWorkflow.Upgrade) => string.Format(CultureInfo.CurrentCulture, Resources.UpgradeFailedFormat, Resources.CommonErrorMessage),
                (Status.Failed, InstallerWorkflow.DownloadInstall) => string.Format(CultureInfo.CurrentCulture, Resources.DownloadFailedFormat, Resources.CommonErrorMessage),
                (Status.Skipped, _) => Resources.SkippedFormat,
                _ => string.Empty
            };
            return status;
        }
    }

    public override string ToString()
    {
        // A successful result prints as the file name followed by ": " and nothing after it,
        // because its StatusText is empty.
        return this.Product.FileName + ": " + this.StatusText;
    }

    public enum Status
    {
        Successfully,
        Failed,
        Skipped
    }

    public enum StatusType
    {
        None,
        Cancelled,
        IO,
        Connection,
        Unknown
    }
}
