/*
 * Two query specifications over SoftwarePackage: one filters by upgrade code and version together,
 * and the other projects each package to its upgrade code.
 */
using System;
using Ardalis.Specification;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.SoftwareUpdateCommon.Service.Controller.Query;

public class PackagesWithUpgradeCodeAndVersionSpec : Specification<SoftwarePackage> {
    /// <summary>
    /// Both values must match, and the version is compared as a string rather than parsed as a
    /// number.
    /// </summary>
    public PackagesWithUpgradeCodeAndVersionSpec(Guid upgradeCode, string version) => Query.Where(p => p.UpgradeCode == upgradeCode && p.Version == version);
}

[Distinct]
internal class UniqueUpgradeCodesSpec : Specification<SoftwarePackage, Guid> {
    internal UniqueUpgradeCodesSpec() => Query.Select(s => s.UpgradeCode);
}
