/*
 * Checks how ExtendedSemVer2 parses, orders and validates versions. Strings are parsed, sorted
 * through the type's own comparison and printed back. Two-part versions are compared by
 * prerelease, and strings off its pattern are refused.
 */
using IxvaTro.Common.Versioning;
using Xunit;

namespace IxvaTro.Tests.Common;

public class VersioningTests
{
    [Fact]
    public void ExtendedSemVer2_orders_numeric_parts_then_prerelease_before_release()
    {
        var versions = new[] { "1.10.0", "1.2.0.5", "1.2.0", "1.2.0-beta", "1.2.0-alpha", "1.2" }
            .Select(v => new ExtendedSemVer2(v)).OrderBy(v => v).Select(v => v.ToString()).ToArray();

        // The expected order puts bare 1.2 first and prereleases before 1.2.0. A fourth part sorts
        // after three parts, and 10 sorts above 2 as a number, not as text.
        Assert.Equal(new[] { "1.2", "1.2.0-alpha", "1.2.0-beta", "1.2.0", "1.2.0.5", "1.10.0" }, versions);
    }

    [Fact]
    public void ExtendedSemVer2_orders_two_part_versions_by_prerelease()
    {
        Assert.True(new ExtendedSemVer2("1.2-alpha") < new ExtendedSemVer2("1.2-beta"));
    }

    [Fact]
    public void ExtendedSemVer2_refuses_a_string_off_the_pattern()
    {
        Assert.False(ExtendedSemVer2.IsValid("01.2"));
        Assert.Throws<ArgumentException>(() => new ExtendedSemVer2("1.x"));
    }
}
