using Ardalis.GuardClauses;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Versioning;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.LocalUpdate.Business.DependencyResolution;

/// <summary>
/// Wraps up the results of the dependency resolution process for an individual dependency
/// </summary>
#pragma warning disable CS0659
public record DependencyEvaluation
{
	/// <summary>
	/// Construct a new dependency evaluation.
	/// </summary>
	/// <param name="dependency">The dependency to wrap</param>
	/// <exception cref="ArgumentNullException"><paramref name="dependency"/> is <c>null</c></exception>
	public DependencyEvaluation(SoftwarePackageDependency dependency)
	{
		Guard.Against.Null(dependency, nameof(dependency));

		// Copies the dependency so that later bumps to MinVersion never change the caller's
		// object. A null Optional becomes false, so the Optional check in NeedsInstall treats it
		// as required.
		Dependency = new SoftwarePackageDependency
		             {
			             MinVersion = dependency.MinVersion,
			             Optional = dependency.Optional ?? false,
			             UpgradeCode = dependency.UpgradeCode
		             };
	}

	/// <summary>
	/// Gets the dependency supplied during construction;
	/// </summary>
	public SoftwarePackageDependency Dependency { get; }

	/// <summary>
	/// The Software Update that provides the dependency - which will either be extracted from the payload or downloaded from the GED.
	/// If <see cref="SoftwareUpdate"/> is not null, then the dependency has not been met and the update must be installed.
	/// </summary>
	public SoftwareUpdate? SoftwareUpdate { get; set; }

	/// <summary>
	/// The most appropriate installed <see cref="SoftwarePackage"/> that is installed at the time of dependency resolution.
	/// The resolution process may 'suggest' a new <see cref="SoftwarePackage"/> that should be installed before other packages.
	/// </summary>
	public SoftwarePackage? ProposedPackage { get; set; }

	/// <summary>
	/// A prior installed package that doesn't meet the <see cref="Dependency"/> requirements.
	/// If this property is not <see langword="null"/>, then <see cref="ProposedPackage"/> must also not be <see langword="null"/>,
	/// and new package must first be installed first.
	/// </summary>
	public SoftwareUpdate? PriorInstallWhichRequiresUpdate { get; set; }

	/// <summary>
	/// Gets a value indicating whether this <see cref="Dependency"/> requires the resolution process to install the required update.
	/// </summary>
	public bool NeedsInstall
	{
		get
		{
			// A required dependency needs an install once a package is proposed and no update is
			// set.
			if (this is { SoftwareUpdate: null, ProposedPackage: not null, Dependency.Optional: false })
				return true;

			// An optional dependency needs an install only when an installed package is too old
			// for it.
			return this is { SoftwareUpdate: null, ProposedPackage: not null, PriorInstallWhichRequiresUpdate: not null };
		}
	}

	/// <summary>
	/// Examines <see cref="Dependency"/> and a 'bump' <see cref="Dependency.MinVersion"/> if the supplied parameter is higher.
	/// Does not bump the MinVersion if the <paramref name="versionRequired"/> is less than the current <see cref="Dependency.MinVersion"/>.
	/// </summary>
	/// <param name="versionRequired">The semantic version required.</param>
	public void AdjustMinVersionIfNeeded(string versionRequired)
	{
		// If either version fails to parse, or the new one is not strictly higher, MinVersion
		// stays as it is. For example, 2.1.0 is raised to 2.3.0 when 2.3.0 is required.
		if (ExtendedSemVer2.TryParse(versionRequired, out var proposed) &&
		    ExtendedSemVer2.TryParse(Dependency.MinVersion, out var previous) &&
		    proposed > previous)
		{
			// The string is stored exactly as it was supplied.
			Dependency.MinVersion = versionRequired;
			this.Logger()
				.Verbose("Dependency {UpgradeCode} version bumped to {Version}", Dependency.UpgradeCode, Dependency.MinVersion);
			if (ProposedPackage is not null &&
			    ExtendedSemVer2.TryParse(ProposedPackage.Version, out var existing) &&
			    proposed > existing)
			{
				this.Logger().Debug("Dependency {UpgradeCode} required version is now higher than current proposed package version", Dependency.UpgradeCode);
				// If the proposed package is 2.2.0 and 2.3.0 is now required, both the proposal
				// and the update are cleared. NeedsInstall then returns false until a new package
				// is proposed.
				ProposedPackage = null;
				SoftwareUpdate = null;
			}
		}
	}
}
