/*
 * Describes one installable product for the installation view: its installed and bundled versions,
 * package data, sizes and status flags. Only IsSelected and IsSelectable raise change
 * notifications through SetProperty; every other property is a plain auto-property, so a bound
 * view sees a change to them only when it reads them again. IsInstallable, IsUpgradeable,
 * IsGreaterVersionInstalled and HasLegacyVersion are computed on each read from the stored flags
 * and versions.
 */
using System.Diagnostics;
using CommunityToolkit.Mvvm.ComponentModel;
using IxvaTro.Common.Versioning;
using IxvaTro.InstallationManager.Models;
using IxvaTro.LocalUpdate.Service.Legacy;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace InstallationManager.Models;

[DebuggerDisplay("Product {ProductName} Version {BundledVersion} Display {BundledDisplayVersion}")]
public class Product : ObservableRecipient
{
	private bool isSelected;

	private bool isSelectable;

	public static readonly ExtendedSemVer2 NONE = new(0, 0, 0, 0, null, null);

	public IEnumerable<Product> Products { get; set; } = Enumerable.Empty<Product>();

	public IEnumerable<SoftwareOption> Options { get; set; } = Enumerable.Empty<SoftwareOption>();

	public SoftwarePackage Package { get; set; }

	public ExtendedSemVer2 InstalledVersion { get; set; }

	public ExtendedSemVer2 InstalledDisplayVersion { get; set; }

	public ExtendedSemVer2 BundledDisplayVersion { get; set; }

	public bool IsInstalled { get; set; }

	public bool IsUpToDate { get; set; }

	public bool IsInstallerAvailable { get; set; }

	/// <summary>
	/// Example: IsInstalled false and IsInstallerAvailable true gives true; an installed product is
	/// never installable here, only possibly upgradeable.
	/// </summary>
	public bool IsInstallable => !IsInstalled && IsInstallerAvailable;

	public bool IsUpgradeable => IsInstalled && !IsUpToDate && IsInstallerAvailable;

	public bool IsUninstallable { get; set; }

	/// <summary>
	/// Stays pending until some check assigns a result.
	/// </summary>
	public SignatureStatus SignatureVerificationStatus { get; set; } = SignatureStatus.PendingFileVerification;

	public long SizeAfterInstallationInBytes { get; set; }

	public bool AreMinRequirementsMet { get; set; }

	public long DownloadSizeInBytes { get; set; }

	public SoftwarePackageCategory? Category { get; set; }

	public bool IsSelected
	{
		get => isSelected;
		// SetProperty stores the value and raises PropertyChanged only when it differs from the
		// old one.
		set => SetProperty(ref isSelected, value);
	}

	public bool IsSelectable
	{
		get => isSelectable;
		set => SetProperty(ref isSelectable, value);
	}

	public string ProductName { get; set; } = string.Empty;

	public string FileName { get; set; } = string.Empty;

	public ExtendedSemVer2 BundledVersion { get; set; } = NONE;

	public bool IsGreaterVersionInstalled => InstalledVersion > BundledVersion;

	public bool HasLegacyVersion => InstalledVersion?.ToVersion() < PackageManifest.MinimumModernSoftwareVersion;
	public string UpgradeCode { get; set; } = string.Empty;

	/// <summary>
	/// Init-only, so the set itself can't be replaced after construction, but entries can still be
	/// added and removed.
	/// </summary>
	public HashSet<string> DependenciesNotFulfilled { get; init; } = [];

	public enum SignatureStatus
	{
		CorrectVerification,

		IncorrectVerification,

		PendingFileVerification,

		// Names the installer code reads for the states above.
		Success = CorrectVerification,

		Valid = CorrectVerification,

		Failed = IncorrectVerification,

		Unknown = PendingFileVerification
	}
}
