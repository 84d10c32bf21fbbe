/*
 * Records an upgrade code's version change; the versions default to "1.0" and "1.1" when not
 * initialized.
 */
using System;

namespace IxvaTro.LocalUpdate.Core.Primitives;

public record DependencyUpdate
{
    public Guid UpgradeCode { get; init; }

    public string? PreviousVersion { get; init; } = "1.0";
    public string? NewVersion { get; init; } = "1.1";
}
