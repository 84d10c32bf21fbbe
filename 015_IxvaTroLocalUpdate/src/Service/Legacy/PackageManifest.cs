/*
 * Holds a fixed, built-in catalogue for legacy software: a minimum version, the list of legacy
 * packages with their upgrade and bundle codes, a set of product codes and two meta-package
 * entries. Every property is expression-bodied, so each read builds a fresh Version or collection
 * and nothing is shared between reads. Packages join meta-packages through MetaPackageId, and
 * "Core" and "Client" are the only ids used.
 */
using System;
using System.Collections.Generic;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.LocalUpdate.Service.Legacy;

public static class PackageManifest
{
    /// <summary>
    /// Each read returns a new Version(8, 0), so compare values with the Version comparison
    /// operators, not by reference.
    /// </summary>
    public static Version MinimumModernSoftwareVersion => new(8, 0);

    /// <summary>
    /// Fifteen entries. Where UpgradeCode and BundleUpgradeCode are equal, one code serves for both
    /// the package and its bundle. Both entries without a BundleUpgradeCode set InX86Registry, and
    /// one further entry sets it alongside a bundle code. Four entries carry MetaPackageId "Core"
    /// and only one of them sets MetaRepresentative; the single "Client" entry leaves it false.
    /// Several entries leave Category null.
    /// </summary>
    public static IEnumerable<LegacySoftwarePackage> LegacySoftwarePackages => [
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Analytics Service",
            UpgradeCode: new Guid("d89dd209-cd7d-454a-8d4f-190ece360a63"),
            BundleUpgradeCode: new Guid("d89dd209-cd7d-454a-8d4f-190ece360a63"),
            Category: SoftwarePackageCategory.Server
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Camera Firmware",
            UpgradeCode: new Guid("3d2af5cc-a89b-4fa2-92ee-12d0186815b1"),
            BundleUpgradeCode: new Guid("9c063e4d-f685-4aa0-bbad-1e189cbbf1e6"),
            Category: SoftwarePackageCategory.Server,
            MetaPackageId: "Core",
            MetaRepresentative: false
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Client",
            UpgradeCode: new Guid("c236d333-763a-42a9-9871-04eae78c0504"),
            BundleUpgradeCode: new Guid("c82a383c-751a-43b8-90bf-a250f7bc2863"),
            Category: SoftwarePackageCategory.Client,
            MetaPackageId: "Client"
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Client Only",
            UpgradeCode: new Guid("89fbaf2c-67b8-4f71-9a6b-55e1fec7b0b0"),
            InX86Registry: true
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Help Pack Americas",
            UpgradeCode: new Guid("3182040e-a26a-4b11-9a37-fb171813c686"),
            BundleUpgradeCode: new Guid("3182040e-a26a-4b11-9a37-fb171813c686")
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Help Pack Asia",
            UpgradeCode: new Guid("bf56b111-2408-47b9-8b6c-0779d99534b8"),
            BundleUpgradeCode: new Guid("bf56b111-2408-47b9-8b6c-0779d99534b8")
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Help Pack Eastern Europe",
            UpgradeCode: new Guid("820549b9-10a2-495f-bbd4-972df42b55d5"),
            BundleUpgradeCode: new Guid("820549b9-10a2-495f-bbd4-972df42b55d5")
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Help Pack Middle East",
            UpgradeCode: new Guid("724f65c1-3e97-4f86-88b5-07cb55569996"),
            BundleUpgradeCode: new Guid("724f65c1-3e97-4f86-88b5-07cb55569996")
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Help Pack Western Europe",
            UpgradeCode: new Guid("9ea54073-bfcb-4512-b83d-7d0cf224397f"),
            BundleUpgradeCode: new Guid("9ea54073-bfcb-4512-b83d-7d0cf224397f")
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center LPR V2 Plugin",
            UpgradeCode: new Guid("31ca32cb-207e-4fa5-9739-1688f62224da"),
            BundleUpgradeCode: new Guid("31ca32cb-207e-4fa5-9739-1688f62224da"),
            Category: SoftwarePackageCategory.Server
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Server",
            UpgradeCode: new Guid("8eecc2f8-67a7-4853-bae3-66b15544d059"),
            BundleUpgradeCode: new Guid("257845ad-8a41-4216-b51a-f7eba00740c8"),
            MetaPackageId: "Core",
            MetaRepresentative: true
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Server Only",
            UpgradeCode: new Guid("255e5b1b-ad7f-4b75-8d34-a54bff5abb1d"),
            MetaPackageId: "Core",
            InX86Registry: true
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Virtual Matrix",
            UpgradeCode: new Guid("0191177d-b9e8-4598-9cf2-f5fda9c44454"),
            BundleUpgradeCode: new Guid("1cc23804-9ad9-4619-a277-e7081e036ede"),
            Category: SoftwarePackageCategory.Client
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Web Endpoint Service",
            UpgradeCode: new Guid("91699aa2-b3f8-4102-8004-1d271d3f6e8e"),
            BundleUpgradeCode: new Guid("91699aa2-b3f8-4102-8004-1d271d3f6e8e"),
            MetaPackageId: "Core"
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Player",
            UpgradeCode: new Guid("d3a06073-091b-4d50-9b69-3fcfe1a5c7d9"),
            BundleUpgradeCode: new Guid("c8515871-73be-41c0-8abc-be86f7103a2c"),
            Category: SoftwarePackageCategory.Client,
            InX86Registry: true
        )
    ];

    /// <summary>
    /// Eleven codes kept apart from LegacySoftwarePackages. One of them equals the UpgradeCode of
    /// an entry in LegacySoftwarePackages, so a code can be in both lists.
    /// </summary>
    public static IEnumerable<Guid> InstallAwareProductCodes =>
    [
        new Guid("fdf6f4d6-aed7-4b38-8439-34babbcda527"),
        new Guid("d1b10ce4-9513-45a6-a090-c35ca146d34b"),
        new Guid("7e84c38a-25ff-42c8-ad63-09a9cb3f9d17"),
        new Guid("a3a77807-e352-4786-ba53-7ef8daff69d5"),
        new Guid("9efbd55a-cac1-449b-8e60-32b1b7ae8e36"),
        new Guid("0191177d-b9e8-4598-9cf2-f5fda9c44454"),
        new Guid("89bc33ec-07bf-48b7-99fe-a2e28c8b634c"),
        new Guid("8123b09c-7429-46d5-8989-3474a82572d4"),
        new Guid("6c5d95b0-9080-4b99-9e2f-8d738bc3a57f"),
        new Guid("e2ffc5db-446f-45d2-ba86-49e5af1deaf7"),
        new Guid("1093c7e8-adc9-429b-b850-c92b64cdaaa9")
    ];

    /// <summary>
    /// One entry for each MetaPackageId, Core and Client. Their names repeat names in
    /// LegacySoftwarePackages, but their UpgradeCodes differ, so a lookup by name finds two entries
    /// with different codes. As with the same-named entries in LegacySoftwarePackages, only the
    /// Core entry is marked representative, and neither entry has a BundleUpgradeCode.
    /// </summary>
    public static IEnumerable<LegacySoftwarePackage> MetaPackages =>
    [
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Server",
            UpgradeCode: new Guid("6c8e1683-89b2-32d7-cc78-427b51f93153"),
            Category: SoftwarePackageCategory.Server,
            MetaPackageId: "Core",
            MetaRepresentative: true
        ),
        new LegacySoftwarePackage(
            Name: "Galrarel Control Center Client",
            UpgradeCode: new Guid("68707d57-6d82-25e9-ea2a-ec01dbadf5e4"),
            Category: SoftwarePackageCategory.Client,
            MetaPackageId: "Client"
        )
    ];
}
