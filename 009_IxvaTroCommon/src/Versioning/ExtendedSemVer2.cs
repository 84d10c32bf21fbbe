using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Text.RegularExpressions;
using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using Semver;

namespace IxvaTro.Common.Versioning;

/// <summary>
/// This class is intended to be an extended implementation of the <see href="https://semver.org/">Semantic Versioning specifications</see>
/// The purpose of it is to be able to introduce Build and MinorBuild numeric version pats (as supported by both Nuget and npm)
/// and at the same time correctly handling comparision. It also provides implicit casting for advanced interoperability with
/// code that expected version parts to be self-contained.
/// </summary>
public sealed class ExtendedSemVer2 : IComparable, IComparable<ExtendedSemVer2>, IEquatable<ExtendedSemVer2>
{
    public const string ExtendedSemVer2Regex =
        @"^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$";

    private static readonly Regex ExtendedSemVer2CompiledRegex =
        new Regex(ExtendedSemVer2Regex, RegexOptions.Compiled);

    private const int MinVersionNumericPart = 0;
    /// <summary>
    /// Upper bound of eight nines applied to every numeric part, tighter than what the regex
    /// allows.
    /// </summary>
    private const int MaxVersionNumericPart = 99999999;

    /// <summary>
    /// Validate the supplied version value and return a boolean to flag... did it pass or fail?
    /// </summary>
    public static bool IsValid(string input)
    {
        return ExtendedSemVer2CompiledRegex.IsMatch(input);
    }

    private readonly string outOfRangeVersionPartMessage =
        $"Version part should be between {MinVersionNumericPart} and {MaxVersionNumericPart}.";

    /// <summary>
    /// Match regex wrapper that converts the MatchCollection to a GroupCollection
    /// </summary>
    /// <param name="version"></param>
    /// <exception cref="ArgumentException"></exception>
    public ExtendedSemVer2(string version)
    {
        Guard.Against.Null(version, nameof(version));
        // The pattern is anchored at both ends, so there is at most one match; no match yields an
        // empty collection and the ArgumentException.
        GroupCollection groups = ExtendedSemVer2CompiledRegex.Matches(version).Select(p => p.Groups)
            .FirstOrDefault() ?? throw new ArgumentException("Version does not match expected pattern");

        Major = Convert.ToInt32(groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
        Minor = Convert.ToInt32(groups[2].Value, System.Globalization.CultureInfo.InvariantCulture);

        // Optional groups that did not participate come back as empty strings, which this check
        // treats as absent.
        if (!string.IsNullOrWhiteSpace(groups[3].Value))
        {
            Patch = Convert.ToInt32(groups[3].Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        if (!string.IsNullOrWhiteSpace(groups[4].Value))
        {
            Build = Convert.ToInt32(groups[4].Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        if (!string.IsNullOrWhiteSpace(groups[5].Value))
        {
            PreRelease = groups[5].Value;
        }

        if (!string.IsNullOrWhiteSpace(groups[6].Value))
        {
            BuildMetadata = groups[6].Value;
        }

        ValidateVersionParts();
    }

    /// <summary>
    /// Constructor for Extended semantic versioning following the Ardalis GuardClauses standard for
    /// validation of parameters. Throws an ArgumentException if it fails validation.
    /// </summary>
    /// <param name="major"></param>
    /// <param name="minor"></param>
    /// <param name="patch"></param>
    /// <param name="build"></param>
    /// <param name="preRelease"></param>
    /// <param name="buildMetadata"></param>
    /// <exception cref="ArgumentException"></exception>
    public ExtendedSemVer2(int major, int minor, int? patch = null, int? build = null, string? preRelease = null, string? buildMetadata = null)
    {
        // A build number without a patch cannot be expressed as a Version, so this shape is
        // rejected up front.
        if (!patch.HasValue && build.HasValue)
        {
            throw new ArgumentException("Patch value for a version cannot be null when build has a value");
        }

        Major = major;
        Minor = minor;
        Patch = patch;
        Build = build;
        PreRelease = preRelease;
        BuildMetadata = buildMetadata;
        ValidateVersionParts();
    }

    /// <summary>
    /// Constructor for Extended semantic versioning that takes a non-semantic <see cref="Version" /> as input. It will
    /// assume that <see cref="Version.Build"/> translates to Path, <see cref="Version.Revision" /> to Build and
    /// it won't have any <see cref="PreRelease" /> or <see cref="BuildMetadata" /> value.
    /// <exception cref="ArgumentException"></exception>
    public ExtendedSemVer2(Version version)
    {
        // Negative Build or Revision on a Version means the part is unset and maps to null. Unlike
        // the other constructors, this one skips ValidateVersionParts, so components above the
        // maximum are accepted here.
        Guard.Against.Null(version, nameof(version));
        Major = version.Major;
        Minor = version.Minor;
        Patch = version.Build <= -1 ? null : version.Build;
        Build = version.Revision <= -1 ? null : version.Revision;
    }

    /// <summary>
    /// Major version. First part of <see href="https://docs.microsoft.com/en-us/dotnet/api/system.version?view=net-5.0">Microsoft Version</see>
    /// </summary>
    public int Major { get; }

    /// <summary>
    /// Minor version. Second part of <see href="https://docs.microsoft.com/en-us/dotnet/api/system.version?view=net-5.0">Microsoft Version</see>
    /// </summary>
    public int Minor { get; }

    /// <summary>
    /// Path value as supported by <see href="https://www.npmjs.com/package/semver">_npm-hosted packages_</see>, but not <see href="https://semver.org/#semantic-versioning-200">Semantic Versioning</see>.
    /// First part of the <see href="https://docs.microsoft.com/en-us/dotnet/api/system.version?view=net-5.0">Microsoft Version</see> build part of the version.
    /// </summary>
    public int? Patch { get; }

    /// <summary>
    /// Build value as supported by <see href="https://www.npmjs.com/package/semver">_npm-hosted packages_</see>
    /// and <see href="https://docs.microsoft.com/en-us/nuget/concepts/package-versioning#four-part-versions">Nuget hosted packages</see>, but not <see href="https://semver.org/#semantic-versioning-200">Semantic Versioning</see>.
    /// </summary>
    public int? Build { get; }

    /// <summary>
    /// Pre-release part as supported by both <see href="https://www.npmjs.com/package/semver">_npm-hosted packages_</see> and<see href="https://semver.org/#semantic-versioning-200">Semantic Versioning</see>.
    /// </summary>
    public string? PreRelease { get; }

    /// <summary>
    /// Build metadata part as supported by both <see href="https://www.npmjs.com/package/semver">_npm-hosted packages_</see> and <see href="https://semver.org/#semantic-versioning-200">Semantic Versioning</see>.
    /// </summary>
    public string? BuildMetadata { get; }

    /// <summary>
    /// Test if a string constructs is a valid <see cref="ExtendedSemVer2"/> version and if so return the result.
    /// </summary>
    public static bool TryParse(string versionString, [NotNullWhen(true)] out ExtendedSemVer2? version)
    {
        // Any exception, including the null guard and range failures, becomes false and is logged
        // at debug level.
        try
        {
            version = new ExtendedSemVer2(versionString);
            return true;
        }
        catch (Exception e)
        {
            VmsLogger.Logger(typeof(ExtendedSemVer2)).Debug(e, "Could not parse version {0}", versionString);
            version = null;
            return false;
        }
    }

    public override int GetHashCode()
    {
        // Uses the same six fields as Equals, so equal instances hash equally.
        return HashCode.Combine(Major, Minor, Patch, Build, PreRelease, BuildMetadata);
    }

    /// <summary>
    /// Cast <see cref="string" /> to <see cref="ExtendedSemVer2"/>
    /// </summary>
    [return: NotNullIfNotNull("version")]
    public static implicit operator ExtendedSemVer2?(string? version)
    {
        // Throws on a non-null string that does not match the pattern, so this implicit cast can
        // fail.
        return version == null ? null : new ExtendedSemVer2(version);
    }

    /// <summary>
    /// Casting and then validating the incoming transferred <see href="https://docs.microsoft.com/en-us/dotnet/api/system.version?view=net-5.0">Microsoft Version</see> object...
    /// </summary>
    [return: NotNullIfNotNull("version")]
    public static implicit operator ExtendedSemVer2?(Version? version)
    {
        return version == null ? null : new(version);
    }

    /// <summary>
    /// Takes a non-semantic <see cref="Version" /> as input and makes it semantic. It will
    /// assume that <see cref="Version.Build"/> translates to Path, <see cref="Version.Revision" /> to Build and
    /// it won't have any <see cref="PreRelease" /> or <see cref="BuildMetadata" /> value.
    /// <exception cref="ArgumentException"></exception>
    public static ExtendedSemVer2 ToExtendedSemVer2(Version version)
    {
        return new ExtendedSemVer2(version);
    }

    /// <summary>
    /// Takes a <see cref="string" /> as input, parses and casts it to an <see cref="ExtendedSemVer2" /> instance...
    /// <exception cref="ArgumentException"></exception>
    public static ExtendedSemVer2 ToExtendedSemVer2(string version)
    {
        return new ExtendedSemVer2(version);
    }

    /// <summary>
    /// Cast an <see cref="ExtendedSemVer2" /> to a <see cref="string"/>
    /// </summary>
    /// <param name="version"></param>
    /// <returns>In <see href="https://docs.microsoft.com/en-us/dotnet/api/system.version?view=net-5.0">Microsoft Version</see> format if the <see cref="PreRelease" />
    /// and <see cref="BuildMetadata" /> parts aren't set. If either of these parts is set then the result will follow the <see href="https://semver.org/#is-v123-a-semantic-version">semantic versioning 2 format</see></returns>
    /// <exception cref="ArgumentException">If the version is null</exception>
    public static implicit operator string(ExtendedSemVer2 version)
    {
        Guard.Against.Null(version, nameof(version));
        return version.ToString();
    }

    /// <summary>
    /// Cast an <see cref="ExtendedSemVer2" /> to a <see cref="Version"/>
    /// </summary>
    /// <param name="version"></param>
    /// <returns>The <see href="https://docs.microsoft.com/en-us/dotnet/api/system.version?view=net-5.0">Microsoft Version</see> produced by <see cref="ToVersion" />,
    /// without the <see cref="PreRelease" /> and <see cref="BuildMetadata" /> parts</returns>
    /// <exception cref="InvalidOperationException">If the build part is set without a patch part</exception>
    public static implicit operator Version?(ExtendedSemVer2? version)
    {
        return version?.ToVersion();
    }

    /// <summary>
    /// Produce an <see href="https://semver.org/#is-v123-a-semantic-version">_extended semantic version_</see> that is backwards compatible
    /// with <see href="https://docs.microsoft.com/en-us/dotnet/api/system.version?view=net-5.0">Microsoft Version</see> format with the help
    /// of the <see cref="PreRelease" /> and <see cref="BuildMetadata" />  parts being optional.
    /// </summary>
    public override string ToString()
    {
        return InternalToString();
    }

    /// <summary>
    /// Produce a <see href="https://docs.microsoft.com/en-us/dotnet/api/system.version?view=net-5.0">Microsoft Version</see> that ignores parts of the
    /// <see cref="ExtendedSemVer2" /> instance.
    /// </summary>
    /// <exception cref="InvalidOperationException">If the build part is set without a patch part</exception>
    public Version ToVersion()
    {
        return Patch is null ?
            Build is null ?
                new Version(Major, Minor)
                : throw new InvalidOperationException("Patch value for a version cannot be null when build has a value")
            : Build is null ? new Version(Major, Minor, Patch.Value) : new Version(Major, Minor, Patch.Value, Build.Value);
    }

    /// <summary>
    /// Checks if this <see cref="ExtendedSemVer2" />is equal to the provider <see cref="ExtendedSemVer2" />
    /// </summary>
    public override bool Equals(object? obj)
    {
        return Equals(obj as ExtendedSemVer2);
    }

    /// <summary>
    /// Checks if an <see cref="ExtendedSemVer2" />is equal to the provider <see cref="ExtendedSemVer2" />
    /// </summary>
    public bool Equals(ExtendedSemVer2? other)
    {
        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if (other is null)
        {
            return false;
        }

        // Build metadata takes part in equality, so "1.0.0+a" and "1.0.0+b" are not equal even
        // though CompareTo ignores metadata for ordering once the other parts tie.
        return Major == other.Major && Minor == other.Minor && Patch == other.Patch
                                    && other.Build == Build
                                    && PreRelease == other.PreRelease
                                    && BuildMetadata == other.BuildMetadata;
    }

    /// <summary>
    /// Check a specific object for equality
    /// </summary>
    public static bool operator ==(ExtendedSemVer2? left, ExtendedSemVer2? right)
    {
        return left is not null ? left.Equals(right) : (right is null);
    }

    /// <inheritdoc />
    public static bool operator !=(ExtendedSemVer2? left, ExtendedSemVer2? right)
    {
        return !(left == right);
    }

    /// <inheritdoc />
    public static bool operator <(ExtendedSemVer2? left, ExtendedSemVer2? right)
    {
        // A null operand orders below any instance, and null is not less than null.
        return left is not null ? left.CompareTo(right) < 0 : right is not null;
    }

    /// <inheritdoc />
    public static bool operator <=(ExtendedSemVer2? left, ExtendedSemVer2? right)
    {
        return (left is null) || (left.CompareTo(right) <= 0);
    }

    /// <inheritdoc />
    public static bool operator >(ExtendedSemVer2? left, ExtendedSemVer2? right)
    {
        // Lifted comparison: a null left side yields null, which the conversion to bool turns into
        // false.
        return left?.CompareTo(right) > 0;
    }

    /// <inheritdoc />
    public static bool operator >=(ExtendedSemVer2? left, ExtendedSemVer2? right)
    {
        return left is not null ? left.CompareTo(right) >= 0 : (right is null);
    }

    /// <inheritdoc />
    public int CompareTo(object? obj)
    {
        return CompareTo(obj as ExtendedSemVer2);
    }

    /// <inheritdoc />
    public int CompareTo(ExtendedSemVer2? other)
    {
        // Equal instances short-circuit to 0 before any Version conversion or SemVer parsing is
        // attempted.
        if (Equals(other))
        {
            return 0;
        }

        // Throws InvalidOperationException when build is set without patch; the string and numeric
        // constructors prevent that state, so it cannot arise from them.
        Version? thisVersion = ToVersion();
        Version? myVersion = other?.ToVersion();

        // A null other compares as smaller, so this instance returns 1.
        if (myVersion == null || thisVersion > myVersion)
        {
            return 1;
        }

        if (thisVersion < myVersion)
        {
            return -1;
        }

        // At this point, the Microsoft parts are equal, but the incoming object could be a SemVer2 compliant one
        SemVersion thisSemVersion = SemVersion.Parse(ToSemVer2String(), SemVersionStyles.Strict | SemVersionStyles.OptionalPatch);
        SemVersion otherSemVersion = SemVersion.Parse(other!.ToSemVer2String(), SemVersionStyles.Strict | SemVersionStyles.OptionalPatch);
        // Metadata is part of the sort order here, so otherwise equal instances that differ in
        // metadata still get a stable, non-zero order.
        return SemVersion.CompareSortOrder(thisSemVersion, otherSemVersion);
    }

    /// <summary>
    /// Produce an <see href="https://semver.org/#is-v123-a-semantic-version">_extended semantic version_</see> that follows the <see href="https://semver.org/#semantic-versioning-200">semantic versioning 2</see> format in all cases.
    /// Arguably, the difference here, when compared to <see cref="ToString" /> is very subtle, but depends on your interoperability.
    /// </summary>
    public string ToSemVer2String()
    {
        return InternalToString(false);
    }

    /// <summary>
    /// Validate the known version parts to make sure that they match certain limitations that
    /// can be caught before risking the `Version` class to encounter validation exceptions
    /// </summary>
    private void ValidateVersionParts()
    {
        Guard.Against.OutOfRange(Major, nameof(Major), MinVersionNumericPart, MaxVersionNumericPart, outOfRangeVersionPartMessage);
        Guard.Against.OutOfRange(Minor, nameof(Minor), MinVersionNumericPart, MaxVersionNumericPart, outOfRangeVersionPartMessage);

        if (Patch.HasValue)
        {
            Guard.Against.OutOfRange(Patch.Value, nameof(Patch), MinVersionNumericPart, MaxVersionNumericPart, outOfRangeVersionPartMessage);
        }

        if (Build.HasValue)
        {
            Guard.Against.OutOfRange(Build.Value, nameof(Build), MinVersionNumericPart, MaxVersionNumericPart, outOfRangeVersionPartMessage);
        }
    }

    /// <summary>
    /// String concat method that constructed a <see cref="StringBuilder" />
    /// </summary>
    private string InternalToString(bool includeBuildVersionPart = true)
    {
        // The capacity is only a sizing hint: the null-propagating sum collapses to 0 when patch,
        // pre-release or metadata is missing, and the builder then grows as needed.
        StringBuilder s = new StringBuilder(5 + Major.Digits() + Minor.Digits() + Patch?.Digits() +
                                            (includeBuildVersionPart ? Build?.Digits() ?? 0 : 0) +
                                            PreRelease?.Length + BuildMetadata?.Length ?? 0);
        s.Append(Major);
        s.Append('.');
        s.Append(Minor);

        if (Patch.HasValue)
        {
            s.Append('.');
            s.Append(Patch.Value);
        }

        if (includeBuildVersionPart && Build.HasValue)
        {
            s.Append('.');
            s.Append(Build.Value);
        }

        if (!string.IsNullOrWhiteSpace(PreRelease))
        {
            s.Append('-');
            s.Append(PreRelease);
        }

        if (!string.IsNullOrWhiteSpace(BuildMetadata))
        {
            s.Append('+');
            s.Append(BuildMetadata);
        }

        return s.ToString();
    }
}
