/*
 * Audit record of a site upgrade, carrying its started or finished status, exit code and version.
 */
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.Authorization.Audit;

namespace IxvaTro.LocalUpdate.Core;

public record SiteUpgradeAuditRecord : UserAuditRecord, IAuditRecord
{
    public enum SiteUpgradeStatus
    {
        Started,
        Finished
    }
    public enum ExitCodes
    {
        Success = 0,
        GenericError = -1,
        Completed = 0x2
    }

    public SiteUpgradeStatus Status { get; init; }
    /// <summary>
    /// Unlike Status, ExitCode and Version can be set after creation.
    /// </summary>
    public ExitCodes ExitCode { get; set; }
    public ExtendedSemVer2 Version { get; set; }
}
