/*
 * Checks for the edge OS, reads nullable platform and system versions, and upgrades firmware from
 * a stream.
 */
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using Zalvivan.V1;

namespace IxvaTro.LocalUpdate.Core;

public interface IEdgeApiClient
{
    bool IsEdgeOs { get; }

    Task<(string? PlatformVersion, string? SystemVersion)> GetVersionInfo(CancellationToken token);
    Task Upgrade(Stream firmwareStream, CancellationToken token);
}
