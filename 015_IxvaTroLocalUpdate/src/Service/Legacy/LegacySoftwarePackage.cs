/*
 * Describes one legacy package by name and upgrade code, with an optional bundle code, a category,
 * an x86-registry flag and meta-package grouping.
 */
using System;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.LocalUpdate.Service.Legacy;

public record LegacySoftwarePackage(
    string Name,
    Guid UpgradeCode,
    Guid? BundleUpgradeCode = null,
    SoftwarePackageCategory? Category = null,
    bool InX86Registry = false,
    string? MetaPackageId = null,
    bool MetaRepresentative = false
);
